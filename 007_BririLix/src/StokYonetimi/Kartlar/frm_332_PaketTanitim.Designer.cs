namespace BririLix.StokYonetimi.Kartlar
{
    partial class frm_332_PaketTanitim
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_332_PaketTanitim));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnYeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatirEkle = new DevExpress.XtraBars.BarButtonItem();
            this.btnSatirSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaketSil = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtPaketKodu = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPaketIsmi = new DevExpress.XtraEditors.ButtonEdit();
            this.gridControlList = new DevExpress.XtraGrid.GridControl();
            this.gridViewList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnAktar = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketIsmi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnYeni,
            this.btnKaydet,
            this.btnSatirEkle,
            this.btnSatirSil,
            this.btnExcel,
            this.btnPaketSil,
            this.btnAktar});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(892, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnYeni
            // 
            this.btnYeni.Caption = "Yeni";
            this.btnYeni.Id = 1;
            this.btnYeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYeni.ImageOptions.SvgImage")));
            this.btnYeni.Name = "btnYeni";
            this.btnYeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeni_ItemClick);
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 2;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnSatirEkle
            // 
            this.btnSatirEkle.Caption = "Satir Ekle";
            this.btnSatirEkle.Id = 3;
            this.btnSatirEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatirEkle.ImageOptions.SvgImage")));
            this.btnSatirEkle.Name = "btnSatirEkle";
            this.btnSatirEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatirEkle_ItemClick);
            // 
            // btnSatirSil
            // 
            this.btnSatirSil.Caption = "Satir Sil";
            this.btnSatirSil.Id = 4;
            this.btnSatirSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSatirSil.ImageOptions.SvgImage")));
            this.btnSatirSil.Name = "btnSatirSil";
            this.btnSatirSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSatirSil_ItemClick);
            // 
            // btnExcel
            // 
            this.btnExcel.Caption = "Import";
            this.btnExcel.Id = 5;
            this.btnExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcel.ImageOptions.SvgImage")));
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcel_ItemClick);
            // 
            // btnPaketSil
            // 
            this.btnPaketSil.Caption = "Paket Sil";
            this.btnPaketSil.Id = 6;
            this.btnPaketSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaketSil.ImageOptions.SvgImage")));
            this.btnPaketSil.Name = "btnPaketSil";
            this.btnPaketSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaketSil_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSatirEkle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSatirSil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExcel);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAktar);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPaketSil, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 598);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(892, 30);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtPaketKodu);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.txtPaketIsmi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 193);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(892, 102);
            this.panelControl1.TabIndex = 2;
            // 
            // txtPaketKodu
            // 
            this.txtPaketKodu.Location = new System.Drawing.Point(101, 22);
            this.txtPaketKodu.MenuManager = this.ribbon;
            this.txtPaketKodu.Name = "txtPaketKodu";
            this.txtPaketKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPaketKodu.Size = new System.Drawing.Size(417, 22);
            this.txtPaketKodu.TabIndex = 0;
            this.txtPaketKodu.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPaketKodu_ButtonClick);
            this.txtPaketKodu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPaketKodu_KeyDown);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(6, 66);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 16);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Paket İsmi";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(6, 28);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(63, 16);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Paket Kodu";
            // 
            // txtPaketIsmi
            // 
            this.txtPaketIsmi.Location = new System.Drawing.Point(101, 63);
            this.txtPaketIsmi.MenuManager = this.ribbon;
            this.txtPaketIsmi.Name = "txtPaketIsmi";
            this.txtPaketIsmi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPaketIsmi.Size = new System.Drawing.Size(417, 22);
            this.txtPaketIsmi.TabIndex = 1;
            this.txtPaketIsmi.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPaketIsmi_ButtonClick);
            // 
            // gridControlList
            // 
            this.gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlList.Location = new System.Drawing.Point(0, 295);
            this.gridControlList.MainView = this.gridViewList;
            this.gridControlList.MenuManager = this.ribbon;
            this.gridControlList.Name = "gridControlList";
            this.gridControlList.Size = new System.Drawing.Size(892, 303);
            this.gridControlList.TabIndex = 3;
            this.gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewList});
            // 
            // gridViewList
            // 
            this.gridViewList.GridControl = this.gridControlList;
            this.gridViewList.Name = "gridViewList";
            this.gridViewList.OptionsView.ColumnAutoWidth = false;
            this.gridViewList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewList.OptionsView.ShowFooter = true;
            this.gridViewList.OptionsView.ShowGroupPanel = false;
            // 
            // btnAktar
            // 
            this.btnAktar.Caption = "Excel Aktar";
            this.btnAktar.Id = 8;
            this.btnAktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.btnAktar.Name = "btnAktar";
            this.btnAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAktar_ItemClick);
            // 
            // frm_332_PaketTanitim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 628);
            this.Controls.Add(this.gridControlList);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_332_PaketTanitim";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_332_PaketTanitim";
            this.Load += new System.EventHandler(this.frm_332_PaketTanitim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaketIsmi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnYeni;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit txtPaketIsmi;
        private DevExpress.XtraEditors.ButtonEdit txtPaketKodu;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewList;
        private DevExpress.XtraBars.BarButtonItem btnSatirEkle;
        private DevExpress.XtraBars.BarButtonItem btnSatirSil;
        private DevExpress.XtraBars.BarButtonItem btnExcel;
        private DevExpress.XtraBars.BarButtonItem btnPaketSil;
        private DevExpress.XtraBars.BarButtonItem btnAktar;
    }
}
