namespace BririLix.WMS.Operasyon
{
    partial class frm_164_SiparisPlanlama
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BririLix.WMS.Operasyon.frm_164_SiparisPlanlama));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSiparisListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnKullanıcıyaAta = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnTamamlananSiparis = new DevExpress.XtraBars.BarButtonItem();
            this.btnKargo = new DevExpress.XtraBars.BarButtonItem();
            this.btnKargoBilgileri = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcelTamamlanan = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcelBekleyen = new DevExpress.XtraBars.BarButtonItem();
            this.btnTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnIptalSiparisler = new DevExpress.XtraBars.BarButtonItem();
            this.btnIptalExcel = new DevExpress.XtraBars.BarButtonItem();
            this.BtnIptalSiparis = new DevExpress.XtraBars.BarButtonItem();
            this.btnIptalEt = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageBekleyen = new DevExpress.XtraTab.XtraTabPage();
            this.gridSiparis = new DevExpress.XtraGrid.GridControl();
            this.ViewSiparisler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageTamamlanan = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlTamamlanan = new DevExpress.XtraGrid.GridControl();
            this.gridViewTamamlanan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageIptaller = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlIptal = new DevExpress.XtraGrid.GridControl();
            this.gridViewIptal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.DockKargo = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.btnKargoNoKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtKargoNo = new DevExpress.XtraEditors.TextEdit();
            this.txtKargoSiparisId = new DevExpress.XtraEditors.TextEdit();
            this.txtKargoFirmasi = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageBekleyen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSiparis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewSiparisler)).BeginInit();
            this.pageTamamlanan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTamamlanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTamamlanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.pageIptaller.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.DockKargo.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKargoNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKargoSiparisId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKargoFirmasi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnSiparisListele,
            this.btnKullanıcıyaAta,
            this.barButtonItem1,
            this.btnTamamlananSiparis,
            this.btnKargo,
            this.btnKargoBilgileri,
            this.btnExcelTamamlanan,
            this.btnExcelBekleyen,
            this.btnTasarla,
            this.btnYazdir,
            this.btnIptalSiparisler,
            this.btnIptalExcel,
            this.BtnIptalSiparis,
            this.btnIptalEt,
            this.barButtonItem2});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 16;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage3});
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Size = new System.Drawing.Size(818, 193);
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // btnSiparisListele
            // 
            this.btnSiparisListele.Caption = "Siparis Listele";
            this.btnSiparisListele.Id = 1;
            this.btnSiparisListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSiparisListele.ImageOptions.SvgImage")));
            this.btnSiparisListele.Name = "btnSiparisListele";
            this.btnSiparisListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisListele_ItemClick);
            // 
            // btnKullanıcıyaAta
            // 
            this.btnKullanıcıyaAta.Caption = "Kullanıcıya Ata";
            this.btnKullanıcıyaAta.Id = 2;
            this.btnKullanıcıyaAta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKullanıcıyaAta.ImageOptions.SvgImage")));
            this.btnKullanıcıyaAta.Name = "btnKullanıcıyaAta";
            this.btnKullanıcıyaAta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKullanıcıyaAta_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Plan";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnTamamlananSiparis
            // 
            this.btnTamamlananSiparis.Caption = "Tamamlanan Siparisler ";
            this.btnTamamlananSiparis.Id = 4;
            this.btnTamamlananSiparis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTamamlananSiparis.ImageOptions.SvgImage")));
            this.btnTamamlananSiparis.Name = "btnTamamlananSiparis";
            this.btnTamamlananSiparis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTamamlananSiparis_ItemClick);
            // 
            // btnKargo
            // 
            this.btnKargo.Caption = "Kargo Bilgileri Girme";
            this.btnKargo.Id = 5;
            this.btnKargo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKargo.ImageOptions.SvgImage")));
            this.btnKargo.Name = "btnKargo";
            this.btnKargo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKargo_ItemClick);
            // 
            // btnKargoBilgileri
            // 
            this.btnKargoBilgileri.Caption = "Kargo Bilgileri";
            this.btnKargoBilgileri.Id = 6;
            this.btnKargoBilgileri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKargoBilgileri.ImageOptions.SvgImage")));
            this.btnKargoBilgileri.Name = "btnKargoBilgileri";
            this.btnKargoBilgileri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKargoBilgileri_ItemClick);
            // 
            // btnExcelTamamlanan
            // 
            this.btnExcelTamamlanan.Caption = "Excel ";
            this.btnExcelTamamlanan.Id = 7;
            this.btnExcelTamamlanan.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelTamamlanan.ImageOptions.SvgImage")));
            this.btnExcelTamamlanan.Name = "btnExcelTamamlanan";
            this.btnExcelTamamlanan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelTamamlanan_ItemClick);
            // 
            // btnExcelBekleyen
            // 
            this.btnExcelBekleyen.Caption = "Excel";
            this.btnExcelBekleyen.Id = 8;
            this.btnExcelBekleyen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelBekleyen.ImageOptions.SvgImage")));
            this.btnExcelBekleyen.Name = "btnExcelBekleyen";
            this.btnExcelBekleyen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelBekleyen_ItemClick);
            // 
            // btnTasarla
            // 
            this.btnTasarla.Caption = "Tasarla";
            this.btnTasarla.Id = 9;
            this.btnTasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTasarla.ImageOptions.SvgImage")));
            this.btnTasarla.Name = "btnTasarla";
            this.btnTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTasarla_ItemClick);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Caption = "Yazdir";
            this.btnYazdir.Id = 10;
            this.btnYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYazdir.ImageOptions.SvgImage")));
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYazdir_ItemClick);
            // 
            // btnIptalSiparisler
            // 
            this.btnIptalSiparisler.Caption = "Iptal Listele";
            this.btnIptalSiparisler.Id = 11;
            this.btnIptalSiparisler.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIptalSiparisler.ImageOptions.SvgImage")));
            this.btnIptalSiparisler.Name = "btnIptalSiparisler";
            this.btnIptalSiparisler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIptalSiparisler_ItemClick);
            // 
            // btnIptalExcel
            // 
            this.btnIptalExcel.Caption = "Iptal Excel Aktar";
            this.btnIptalExcel.Id = 12;
            this.btnIptalExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIptalExcel.ImageOptions.SvgImage")));
            this.btnIptalExcel.Name = "btnIptalExcel";
            this.btnIptalExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIptalExcel_ItemClick);
            // 
            // BtnIptalSiparis
            // 
            this.BtnIptalSiparis.Caption = "Iptal Siparis";
            this.BtnIptalSiparis.Id = 13;
            this.BtnIptalSiparis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnIptalSiparis.ImageOptions.SvgImage")));
            this.BtnIptalSiparis.Name = "BtnIptalSiparis";
            this.BtnIptalSiparis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnIptalSiparis_ItemClick);
            // 
            // btnIptalEt
            // 
            this.btnIptalEt.Caption = "Siparis Iptal Et";
            this.btnIptalEt.Id = 14;
            this.btnIptalEt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIptalEt.ImageOptions.SvgImage")));
            this.btnIptalEt.Name = "btnIptalEt";
            this.btnIptalEt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIptalEt_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Tekrar Gonder";
            this.barButtonItem2.Id = 15;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup4,
            this.ribbonPageGroup6,
            this.ribbonPageGroup11});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Bekleyen Siparisler";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSiparisListele);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnKullanıcıyaAta);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnKargoBilgileri);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnExcelBekleyen);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.btnIptalEt);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup5,
            this.ribbonPageGroup7,
            this.ribbonPageGroup10,
            this.ribbonPageGroup12});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Tamamlanan Siparisler";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnTamamlananSiparis);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnKargo);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnExcelTamamlanan);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnTasarla);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnYazdir);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.BtnIptalSiparis);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup9});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Iptal Siparisler";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnIptalSiparisler);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnIptalExcel);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 638);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Size = new System.Drawing.Size(818, 30);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 193);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(818, 445);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageBekleyen;
            this.xtraTabControl1.Size = new System.Drawing.Size(794, 421);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageBekleyen,
            this.pageTamamlanan,
            this.pageIptaller});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // pageBekleyen
            // 
            this.pageBekleyen.Controls.Add(this.gridSiparis);
            this.pageBekleyen.Name = "pageBekleyen";
            this.pageBekleyen.Size = new System.Drawing.Size(792, 391);
            this.pageBekleyen.Text = "Bekleyen";
            // 
            // gridSiparis
            // 
            this.gridSiparis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSiparis.Location = new System.Drawing.Point(0, 0);
            this.gridSiparis.MainView = this.ViewSiparisler;
            this.gridSiparis.MenuManager = this.ribbon;
            this.gridSiparis.Name = "gridSiparis";
            this.gridSiparis.Size = new System.Drawing.Size(792, 391);
            this.gridSiparis.TabIndex = 4;
            this.gridSiparis.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewSiparisler});
            // 
            // ViewSiparisler
            // 
            this.ViewSiparisler.GridControl = this.gridSiparis;
            this.ViewSiparisler.Name = "ViewSiparisler";
            this.ViewSiparisler.OptionsView.ColumnAutoWidth = false;
            this.ViewSiparisler.OptionsView.ShowAutoFilterRow = true;
            this.ViewSiparisler.OptionsView.ShowFooter = true;
            this.ViewSiparisler.OptionsView.ShowGroupPanel = false;
            // 
            // pageTamamlanan
            // 
            this.pageTamamlanan.Controls.Add(this.layoutControl2);
            this.pageTamamlanan.Name = "pageTamamlanan";
            this.pageTamamlanan.Size = new System.Drawing.Size(792, 391);
            this.pageTamamlanan.Text = "Tamamlanan";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridControlTamamlanan);
            this.layoutControl2.Controls.Add(this.panelControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(792, 391);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridControlTamamlanan
            // 
            this.gridControlTamamlanan.Location = new System.Drawing.Point(12, 51);
            this.gridControlTamamlanan.MainView = this.gridViewTamamlanan;
            this.gridControlTamamlanan.MenuManager = this.ribbon;
            this.gridControlTamamlanan.Name = "gridControlTamamlanan";
            this.gridControlTamamlanan.Size = new System.Drawing.Size(768, 328);
            this.gridControlTamamlanan.TabIndex = 1;
            this.gridControlTamamlanan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTamamlanan});
            // 
            // gridViewTamamlanan
            // 
            this.gridViewTamamlanan.GridControl = this.gridControlTamamlanan;
            this.gridViewTamamlanan.Name = "gridViewTamamlanan";
            this.gridViewTamamlanan.OptionsView.ColumnAutoWidth = false;
            this.gridViewTamamlanan.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTamamlanan.OptionsView.ShowFooter = true;
            this.gridViewTamamlanan.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtSonTarih);
            this.panelControl1.Controls.Add(this.dtIlkTarih);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(768, 35);
            this.panelControl1.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(239, 9);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(56, 16);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Son Tarih";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(47, 16);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Ilk Tarih";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(301, 8);
            this.dtSonTarih.MenuManager = this.ribbon;
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Size = new System.Drawing.Size(156, 22);
            this.dtSonTarih.TabIndex = 1;
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.Location = new System.Drawing.Point(58, 6);
            this.dtIlkTarih.MenuManager = this.ribbon;
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Size = new System.Drawing.Size(175, 22);
            this.dtIlkTarih.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(792, 391);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(772, 39);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlTamamlanan;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(772, 332);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // pageIptaller
            // 
            this.pageIptaller.Controls.Add(this.gridControlIptal);
            this.pageIptaller.Name = "pageIptaller";
            this.pageIptaller.Size = new System.Drawing.Size(792, 391);
            this.pageIptaller.Text = "İptaller";
            // 
            // gridControlIptal
            // 
            this.gridControlIptal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIptal.Location = new System.Drawing.Point(0, 0);
            this.gridControlIptal.MainView = this.gridViewIptal;
            this.gridControlIptal.MenuManager = this.ribbon;
            this.gridControlIptal.Name = "gridControlIptal";
            this.gridControlIptal.Size = new System.Drawing.Size(792, 391);
            this.gridControlIptal.TabIndex = 5;
            this.gridControlIptal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIptal});
            // 
            // gridViewIptal
            // 
            this.gridViewIptal.GridControl = this.gridControlIptal;
            this.gridViewIptal.Name = "gridViewIptal";
            this.gridViewIptal.OptionsView.ColumnAutoWidth = false;
            this.gridViewIptal.OptionsView.ShowAutoFilterRow = true;
            this.gridViewIptal.OptionsView.ShowFooter = true;
            this.gridViewIptal.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(818, 445);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.xtraTabControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(798, 425);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.DockKargo});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // DockKargo
            // 
            this.DockKargo.Controls.Add(this.dockPanel1_Container);
            this.DockKargo.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.DockKargo.FloatLocation = new System.Drawing.Point(497, 322);
            this.DockKargo.FloatSize = new System.Drawing.Size(454, 233);
            this.DockKargo.ID = new System.Guid("057ca9b4-f549-4022-ab6a-b4f132c77aec");
            this.DockKargo.Location = new System.Drawing.Point(-32768, -32768);
            this.DockKargo.Name = "DockKargo";
            this.DockKargo.OriginalSize = new System.Drawing.Size(458, 200);
            this.DockKargo.SavedIndex = 0;
            this.DockKargo.Size = new System.Drawing.Size(454, 233);
            this.DockKargo.Text = "Kargo Bilgiler";
            this.DockKargo.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.btnKargoNoKaydet);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.txtKargoNo);
            this.dockPanel1_Container.Controls.Add(this.txtKargoSiparisId);
            this.dockPanel1_Container.Controls.Add(this.txtKargoFirmasi);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 32);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(444, 197);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // btnKargoNoKaydet
            // 
            this.btnKargoNoKaydet.Location = new System.Drawing.Point(292, 147);
            this.btnKargoNoKaydet.Name = "btnKargoNoKaydet";
            this.btnKargoNoKaydet.Size = new System.Drawing.Size(115, 29);
            this.btnKargoNoKaydet.TabIndex = 6;
            this.btnKargoNoKaydet.Text = "Kargo No Kaydet";
            this.btnKargoNoKaydet.Click += new System.EventHandler(this.btnKargoNoKaydet_Click);
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(22, 96);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 16);
            this.labelControl5.TabIndex = 5;
            this.labelControl5.Text = "Kargo No";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(22, 69);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(91, 16);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Kargo Siparis Id";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(22, 39);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(79, 16);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Kargo Firmasi";
            // 
            // txtKargoNo
            // 
            this.txtKargoNo.Location = new System.Drawing.Point(124, 93);
            this.txtKargoNo.MenuManager = this.ribbon;
            this.txtKargoNo.Name = "txtKargoNo";
            this.txtKargoNo.Size = new System.Drawing.Size(254, 22);
            this.txtKargoNo.TabIndex = 2;
            // 
            // txtKargoSiparisId
            // 
            this.txtKargoSiparisId.Location = new System.Drawing.Point(124, 65);
            this.txtKargoSiparisId.MenuManager = this.ribbon;
            this.txtKargoSiparisId.Name = "txtKargoSiparisId";
            this.txtKargoSiparisId.Size = new System.Drawing.Size(254, 22);
            this.txtKargoSiparisId.TabIndex = 1;
            // 
            // txtKargoFirmasi
            // 
            this.txtKargoFirmasi.Location = new System.Drawing.Point(124, 36);
            this.txtKargoFirmasi.MenuManager = this.ribbon;
            this.txtKargoFirmasi.Name = "txtKargoFirmasi";
            this.txtKargoFirmasi.Size = new System.Drawing.Size(254, 22);
            this.txtKargoFirmasi.TabIndex = 0;
            // 
            // frm_164_SiparisPlanlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 668);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_164_SiparisPlanlama";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Siparis Planlama";
            this.Load += new System.EventHandler(this.frm_164_SiparisPlanlama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageBekleyen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSiparis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewSiparisler)).EndInit();
            this.pageTamamlanan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTamamlanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTamamlanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.pageIptaller.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.DockKargo.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKargoNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKargoSiparisId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKargoFirmasi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraBars.BarButtonItem btnSiparisListele;
        private DevExpress.XtraGrid.GridControl gridSiparis;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewSiparisler;
        private DevExpress.XtraBars.BarButtonItem btnKullanıcıyaAta;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnTamamlananSiparis;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageBekleyen;
        private DevExpress.XtraTab.XtraTabPage pageTamamlanan;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraGrid.GridControl gridControlTamamlanan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTamamlanan;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private System.ComponentModel.BindingList<ZallaNix.WMS.Operasyon.mdl_164_SiparisPlanlama.Srcsiparis> dssiparis = new System.ComponentModel.BindingList<ZallaNix.WMS.Operasyon.mdl_164_SiparisPlanlama.Srcsiparis>();
        private DevExpress.XtraBars.BarButtonItem btnKargo;
        private int _menuNo = 164;
        private string printname = "";
        private Sistem.Tools tl = new Sistem.Tools();
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel DockKargo;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.SimpleButton btnKargoNoKaydet;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtKargoNo;
        private DevExpress.XtraEditors.TextEdit txtKargoSiparisId;
        private DevExpress.XtraEditors.TextEdit txtKargoFirmasi;
        private DevExpress.XtraBars.BarButtonItem btnKargoBilgileri;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnExcelTamamlanan;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnExcelBekleyen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btnTasarla;
        private DevExpress.XtraBars.BarButtonItem btnYazdir;
        private DevExpress.XtraTab.XtraTabPage pageIptaller;
        private DevExpress.XtraGrid.GridControl gridControlIptal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIptal;
        private DevExpress.XtraBars.BarButtonItem btnIptalSiparisler;
        private DevExpress.XtraBars.BarButtonItem btnIptalExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.BarButtonItem BtnIptalSiparis;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem btnIptalEt;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        private ZallaNix.WMS.Operasyon.mdl_164_SiparisPlanlama mdl;
        private ZallaNix.Sistem.PrintOptions.mdlprintfunctions _mdlprint;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
    }
}
