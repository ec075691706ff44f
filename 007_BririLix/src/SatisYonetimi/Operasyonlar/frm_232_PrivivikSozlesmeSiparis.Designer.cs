namespace BririLix.SatisYonetimi.Operasyonlar
{
    partial class frm_232_PrivivikSozlesmeSiparis
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnYapistir = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariBolgeSil = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageSiparis = new DevExpress.XtraTab.XtraTabPage();
            this.spreadsheetControl1 = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            this.pagePrivivikBolge = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlPrivivikBolge = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrivivikBolge = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dckDetay = new DevExpress.XtraBars.Docking.DockPanel();
            this.dckDetay_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnStokKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnStokAdi = new DevExpress.XtraEditors.ButtonEdit();
            this.btnDevam = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrivivikBolge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrivivikBolge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnYapistir,
            this.btnKaydet,
            this.btnCariBolgeSil});
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            // 
            // btnYapistir
            // 
            this.btnYapistir.Caption = "Yapıştır";
            this.btnYapistir.Name = "btnYapistir";
            this.btnYapistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYapistir_ItemClick);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnCariBolgeSil
            // 
            this.btnCariBolgeSil.Caption = "Bölge Sil";
            this.btnCariBolgeSil.Name = "btnCariBolgeSil";
            this.btnCariBolgeSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariBolgeSil_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "İşlemler";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYapistir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCariBolgeSil);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageSiparis,
            this.pagePrivivikBolge});
            // 
            // pageSiparis
            // 
            this.pageSiparis.Controls.Add(this.spreadsheetControl1);
            this.pageSiparis.Name = "pageSiparis";
            this.pageSiparis.Text = "Sipariş";
            // 
            // spreadsheetControl1
            // 
            this.spreadsheetControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spreadsheetControl1.Name = "spreadsheetControl1";
            // 
            // pagePrivivikBolge
            // 
            this.pagePrivivikBolge.Controls.Add(this.gridControlPrivivikBolge);
            this.pagePrivivikBolge.Name = "pagePrivivikBolge";
            this.pagePrivivikBolge.Text = "Privivik Bölgeleri";
            // 
            // gridControlPrivivikBolge
            // 
            this.gridControlPrivivikBolge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPrivivikBolge.MainView = this.gridViewPrivivikBolge;
            this.gridControlPrivivikBolge.Name = "gridControlPrivivikBolge";
            this.gridControlPrivivikBolge.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrivivikBolge});
            // 
            // gridViewPrivivikBolge
            // 
            this.gridViewPrivivikBolge.GridControl = this.gridControlPrivivikBolge;
            this.gridViewPrivivikBolge.Name = "gridViewPrivivikBolge";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dckDetay});
            // 
            // dckDetay
            // 
            this.dckDetay.Controls.Add(this.dckDetay_Container);
            this.dckDetay.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dckDetay.FloatSize = new System.Drawing.Size(420, 160);
            this.dckDetay.Name = "dckDetay";
            this.dckDetay.Text = "Stok";
            this.dckDetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dckDetay_Container
            // 
            this.dckDetay_Container.Controls.Add(this.btnDevam);
            this.dckDetay_Container.Controls.Add(this.btnStokAdi);
            this.dckDetay_Container.Controls.Add(this.labelControl2);
            this.dckDetay_Container.Controls.Add(this.btnStokKodu);
            this.dckDetay_Container.Controls.Add(this.labelControl1);
            this.dckDetay_Container.Name = "dckDetay_Container";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "Stok Kodu";
            // 
            // btnStokKodu
            // 
            this.btnStokKodu.Location = new System.Drawing.Point(90, 12);
            this.btnStokKodu.Name = "btnStokKodu";
            this.btnStokKodu.Size = new System.Drawing.Size(300, 20);
            this.btnStokKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnStokKodu_ButtonClick);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 41);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "Stok İsmi";
            // 
            // btnStokAdi
            // 
            this.btnStokAdi.Location = new System.Drawing.Point(90, 38);
            this.btnStokAdi.Name = "btnStokAdi";
            this.btnStokAdi.Size = new System.Drawing.Size(300, 20);
            this.btnStokAdi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnStokAdi_ButtonClick);
            // 
            // btnDevam
            // 
            this.btnDevam.Location = new System.Drawing.Point(290, 70);
            this.btnDevam.Name = "btnDevam";
            this.btnDevam.Size = new System.Drawing.Size(100, 23);
            this.btnDevam.Text = "Devam";
            this.btnDevam.Click += new System.EventHandler(this.btnDevam_Click);
            // 
            // frm_232_PrivivikSozlesmeSiparis
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_232_PrivivikSozlesmeSiparis";
            this.Ribbon = this.ribbon;
            this.Text = "Privivik Sözleşme Sipariş";
            this.Load += new System.EventHandler(this.frm_232_PrivivikSozlesmeSiparis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPrivivikBolge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrivivikBolge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem btnYapistir;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraBars.BarButtonItem btnCariBolgeSil;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageSiparis;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spreadsheetControl1;
        private DevExpress.XtraTab.XtraTabPage pagePrivivikBolge;
        private DevExpress.XtraGrid.GridControl gridControlPrivivikBolge;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrivivikBolge;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dckDetay;
        private DevExpress.XtraBars.Docking.ControlContainer dckDetay_Container;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit btnStokKodu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ButtonEdit btnStokAdi;
        private DevExpress.XtraEditors.SimpleButton btnDevam;
    }
}
