namespace BririLix.SatisYonetimi.Kartlar
{
    partial class frm_77_primoranlari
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_77_primoranlari));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnsatirekle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatirsil = new DevExpress.XtraBars.BarButtonItem();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btntasarla = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridcontrol = new DevExpress.XtraGrid.GridControl();
            this.gridview = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridbandcaribilgiler = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colcarikod = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colcariunvan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colcarpan = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridbanddayanikli = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.coldayanikli_primorani = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldayanikli_iadeorani = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coldayanikli_cezaorani = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridbandtaze = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.coltaze_primorani = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coltaze_iadeorani = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.coltaze_cezaorani = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colKayitID = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtplasiyeradi = new BririLix.UserControl.UC_ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtplasiyerkodu = new BririLix.UserControl.UC_ButtonEdit();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnKopyala = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnsatirekle,
            this.btnsatirsil,
            this.btnyeni,
            this.btnkaydet,
            this.btnxlsx,
            this.btntasarla,
            this.ribbon.SearchEditItem,
            this.btnKopyala});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonCaptionAlignment = DevExpress.XtraBars.Ribbon.RibbonCaptionAlignment.Left;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowQatLocationSelector = false;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1011, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnsatirekle
            // 
            this.btnsatirekle.Caption = "Satır Ekle";
            this.btnsatirekle.Id = 1;
            this.btnsatirekle.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsatirekle.ImageOptions.Image")));
            this.btnsatirekle.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirekle.ImageOptions.LargeImage")));
            this.btnsatirekle.Name = "btnsatirekle";
            this.btnsatirekle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirekle_ItemClick);
            // 
            // btnsatirsil
            // 
            this.btnsatirsil.Caption = "Satır Sil";
            this.btnsatirsil.Id = 2;
            this.btnsatirsil.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnsatirsil.ImageOptions.Image")));
            this.btnsatirsil.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnsatirsil.ImageOptions.LargeImage")));
            this.btnsatirsil.Name = "btnsatirsil";
            this.btnsatirsil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatirsil_ItemClick);
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 3;
            this.btnyeni.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.Image")));
            this.btnyeni.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnyeni.ImageOptions.LargeImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 4;
            this.btnkaydet.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.Image")));
            this.btnkaydet.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnkaydet.ImageOptions.LargeImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnkaydet_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar (.xlsx)";
            this.btnxlsx.Id = 5;
            this.btnxlsx.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.Image")));
            this.btnxlsx.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxlsx.ImageOptions.LargeImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btntasarla
            // 
            this.btntasarla.Caption = "Tasarla";
            this.btntasarla.Id = 6;
            this.btntasarla.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.Image")));
            this.btntasarla.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btntasarla.ImageOptions.LargeImage")));
            this.btntasarla.Name = "btntasarla";
            this.btntasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntasarla_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsatirekle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsatirsil);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.btntasarla);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 689);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1011, 30);
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridcontrol.EmbeddedNavigator
            // 
            this.gridcontrol.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridcontrol.Location = new System.Drawing.Point(0, 222);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridcontrol.MenuManager = this.ribbon;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.Size = new System.Drawing.Size(1011, 467);
            this.gridcontrol.TabIndex = 6;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridbandcaribilgiler,
            this.gridbanddayanikli,
            this.gridbandtaze});
            this.gridview.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colKayitID,
            this.colcarikod,
            this.colcariunvan,
            this.colcarpan,
            this.coldayanikli_primorani,
            this.coldayanikli_iadeorani,
            this.coldayanikli_cezaorani,
            this.coltaze_primorani,
            this.coltaze_iadeorani,
            this.coltaze_cezaorani});
            this.gridview.DetailHeight = 431;
            this.gridview.GridControl = this.gridcontrol;
            this.gridview.Name = "gridview";
            this.gridview.OptionsCustomization.AllowFilter = false;
            this.gridview.OptionsCustomization.AllowSort = false;
            this.gridview.OptionsMenu.EnableColumnMenu = false;
            this.gridview.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridview.OptionsView.ShowAutoFilterRow = true;
            this.gridview.OptionsView.ShowGroupPanel = false;
            // 
            // gridbandcaribilgiler
            // 
            this.gridbandcaribilgiler.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridbandcaribilgiler.AppearanceHeader.Options.UseFont = true;
            this.gridbandcaribilgiler.AppearanceHeader.Options.UseTextOptions = true;
            this.gridbandcaribilgiler.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridbandcaribilgiler.Caption = "TEDARİKÇİ BİLGİLERİ";
            this.gridbandcaribilgiler.Columns.Add(this.colcarikod);
            this.gridbandcaribilgiler.Columns.Add(this.colcariunvan);
            this.gridbandcaribilgiler.Columns.Add(this.colcarpan);
            this.gridbandcaribilgiler.MinWidth = 12;
            this.gridbandcaribilgiler.Name = "gridbandcaribilgiler";
            this.gridbandcaribilgiler.VisibleIndex = 0;
            this.gridbandcaribilgiler.Width = 357;
            // 
            // colcarikod
            // 
            this.colcarikod.AppearanceHeader.Options.UseTextOptions = true;
            this.colcarikod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcarikod.Caption = "Tedarikçi Kodu";
            this.colcarikod.FieldName = "carikod";
            this.colcarikod.MinWidth = 23;
            this.colcarikod.Name = "colcarikod";
            this.colcarikod.OptionsColumn.FixedWidth = true;
            this.colcarikod.Visible = true;
            this.colcarikod.Width = 140;
            // 
            // colcariunvan
            // 
            this.colcariunvan.AppearanceHeader.Options.UseTextOptions = true;
            this.colcariunvan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcariunvan.Caption = "Tedarikçi Unvan";
            this.colcariunvan.FieldName = "cariunvan";
            this.colcariunvan.MinWidth = 23;
            this.colcariunvan.Name = "colcariunvan";
            this.colcariunvan.Visible = true;
            this.colcariunvan.Width = 77;
            // 
            // colcarpan
            // 
            this.colcarpan.AppearanceHeader.Options.UseTextOptions = true;
            this.colcarpan.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colcarpan.Caption = "Çarpan";
            this.colcarpan.FieldName = "carpan";
            this.colcarpan.MinWidth = 23;
            this.colcarpan.Name = "colcarpan";
            this.colcarpan.OptionsColumn.FixedWidth = true;
            this.colcarpan.Visible = true;
            this.colcarpan.Width = 140;
            // 
            // gridbanddayanikli
            // 
            this.gridbanddayanikli.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridbanddayanikli.AppearanceHeader.Options.UseFont = true;
            this.gridbanddayanikli.AppearanceHeader.Options.UseTextOptions = true;
            this.gridbanddayanikli.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridbanddayanikli.Caption = "DAYANIKLI";
            this.gridbanddayanikli.Columns.Add(this.coldayanikli_primorani);
            this.gridbanddayanikli.Columns.Add(this.coldayanikli_iadeorani);
            this.gridbanddayanikli.Columns.Add(this.coldayanikli_cezaorani);
            this.gridbanddayanikli.MinWidth = 12;
            this.gridbanddayanikli.Name = "gridbanddayanikli";
            this.gridbanddayanikli.OptionsBand.FixedWidth = true;
            this.gridbanddayanikli.VisibleIndex = 1;
            this.gridbanddayanikli.Width = 210;
            // 
            // coldayanikli_primorani
            // 
            this.coldayanikli_primorani.AppearanceHeader.Options.UseTextOptions = true;
            this.coldayanikli_primorani.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldayanikli_primorani.Caption = "Prim";
            this.coldayanikli_primorani.FieldName = "dayanikli_primorani";
            this.coldayanikli_primorani.MinWidth = 23;
            this.coldayanikli_primorani.Name = "coldayanikli_primorani";
            this.coldayanikli_primorani.Visible = true;
            this.coldayanikli_primorani.Width = 64;
            // 
            // coldayanikli_iadeorani
            // 
            this.coldayanikli_iadeorani.AppearanceHeader.Options.UseTextOptions = true;
            this.coldayanikli_iadeorani.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldayanikli_iadeorani.Caption = "İade";
            this.coldayanikli_iadeorani.FieldName = "dayanikli_iadeorani";
            this.coldayanikli_iadeorani.MinWidth = 23;
            this.coldayanikli_iadeorani.Name = "coldayanikli_iadeorani";
            this.coldayanikli_iadeorani.Visible = true;
            this.coldayanikli_iadeorani.Width = 64;
            // 
            // coldayanikli_cezaorani
            // 
            this.coldayanikli_cezaorani.AppearanceHeader.Options.UseTextOptions = true;
            this.coldayanikli_cezaorani.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coldayanikli_cezaorani.Caption = "Ceza";
            this.coldayanikli_cezaorani.FieldName = "dayanikli_cezaorani";
            this.coldayanikli_cezaorani.MinWidth = 23;
            this.coldayanikli_cezaorani.Name = "coldayanikli_cezaorani";
            this.coldayanikli_cezaorani.Visible = true;
            this.coldayanikli_cezaorani.Width = 82;
            // 
            // gridbandtaze
            // 
            this.gridbandtaze.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridbandtaze.AppearanceHeader.Options.UseFont = true;
            this.gridbandtaze.AppearanceHeader.Options.UseTextOptions = true;
            this.gridbandtaze.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridbandtaze.Caption = "TAZE";
            this.gridbandtaze.Columns.Add(this.coltaze_primorani);
            this.gridbandtaze.Columns.Add(this.coltaze_iadeorani);
            this.gridbandtaze.Columns.Add(this.coltaze_cezaorani);
            this.gridbandtaze.MinWidth = 12;
            this.gridbandtaze.Name = "gridbandtaze";
            this.gridbandtaze.OptionsBand.FixedWidth = true;
            this.gridbandtaze.VisibleIndex = 2;
            this.gridbandtaze.Width = 210;
            // 
            // coltaze_primorani
            // 
            this.coltaze_primorani.AppearanceHeader.Options.UseTextOptions = true;
            this.coltaze_primorani.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltaze_primorani.Caption = "Prim";
            this.coltaze_primorani.FieldName = "taze_primorani";
            this.coltaze_primorani.MinWidth = 23;
            this.coltaze_primorani.Name = "coltaze_primorani";
            this.coltaze_primorani.Visible = true;
            this.coltaze_primorani.Width = 64;
            // 
            // coltaze_iadeorani
            // 
            this.coltaze_iadeorani.AppearanceHeader.Options.UseTextOptions = true;
            this.coltaze_iadeorani.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltaze_iadeorani.Caption = "İade";
            this.coltaze_iadeorani.FieldName = "taze_iadeorani";
            this.coltaze_iadeorani.MinWidth = 23;
            this.coltaze_iadeorani.Name = "coltaze_iadeorani";
            this.coltaze_iadeorani.Visible = true;
            this.coltaze_iadeorani.Width = 64;
            // 
            // coltaze_cezaorani
            // 
            this.coltaze_cezaorani.AppearanceHeader.Options.UseTextOptions = true;
            this.coltaze_cezaorani.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.coltaze_cezaorani.Caption = "Ceza";
            this.coltaze_cezaorani.FieldName = "taze_cezaorani";
            this.coltaze_cezaorani.MinWidth = 23;
            this.coltaze_cezaorani.Name = "coltaze_cezaorani";
            this.coltaze_cezaorani.Visible = true;
            this.coltaze_cezaorani.Width = 82;
            // 
            // colKayitID
            // 
            this.colKayitID.Caption = "Kayıt ID";
            this.colKayitID.MinWidth = 23;
            this.colKayitID.Name = "colKayitID";
            this.colKayitID.OptionsColumn.AllowEdit = false;
            this.colKayitID.Width = 87;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.txtplasiyeradi);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtplasiyerkodu);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Location = new System.Drawing.Point(0, 162);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.ShowCaption = false;
            this.groupControl1.Size = new System.Drawing.Size(1011, 60);
            this.groupControl1.TabIndex = 9;
            this.groupControl1.Text = "groupControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(146, 6);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 16);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "Plasiyer Adı";
            // 
            // txtplasiyeradi
            // 
            this.txtplasiyeradi.Aciklama = null;
            this.txtplasiyeradi.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.ACIKLAMAARA;
            this.txtplasiyeradi.baglanti = null;
            this.txtplasiyeradi.Kod = null;
            this.txtplasiyeradi.Location = new System.Drawing.Point(141, 30);
            this.txtplasiyeradi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtplasiyeradi.MenuNo = 0;
            this.txtplasiyeradi.Name = "txtplasiyeradi";
            this.txtplasiyeradi.Size = new System.Drawing.Size(265, 25);
            this.txtplasiyeradi.TabIndex = 3;
            this.txtplasiyeradi.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.PLASIYER_TANIMI_TABLOSU;
            this.txtplasiyeradi.UserGroupID = 0;
            this.txtplasiyeradi.UserID = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 6);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 16);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Plasiyer Kodu";
            // 
            // txtplasiyerkodu
            // 
            this.txtplasiyerkodu.Aciklama = null;
            this.txtplasiyerkodu.AramaTipi = ReelClassLibrary.ORTAK.ENUM.ARAMATIPLERI.KODARA;
            this.txtplasiyerkodu.baglanti = null;
            this.txtplasiyerkodu.Kod = null;
            this.txtplasiyerkodu.Location = new System.Drawing.Point(14, 30);
            this.txtplasiyerkodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtplasiyerkodu.MenuNo = 0;
            this.txtplasiyerkodu.Name = "txtplasiyerkodu";
            this.txtplasiyerkodu.Size = new System.Drawing.Size(120, 25);
            this.txtplasiyerkodu.TabIndex = 0;
            this.txtplasiyerkodu.TabloAdi = ReelClassLibrary.ORTAK.ENUM.TABLO_DOSYANO.PLASIYER_TANIMI_TABLOSU;
            this.txtplasiyerkodu.UserGroupID = 0;
            this.txtplasiyerkodu.UserID = 0;
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnKopyala);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // btnKopyala
            // 
            this.btnKopyala.Caption = "Kopyala";
            this.btnKopyala.Id = 7;
            this.btnKopyala.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKopyala.ImageOptions.SvgImage")));
            this.btnKopyala.Name = "btnKopyala";
            this.btnKopyala.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKopyala_ItemClick);
            // 
            // frm_77_primoranlari
            // 
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 719);
            this.Controls.Add(this.gridcontrol);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.ribbon);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(600, 400);
            this.Name = "frm_77_primoranlari";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_77_primoranlari";
            this.Load += new System.EventHandler(this.frm_77_primoranlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridcontrol;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridview;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcarikod;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcariunvan;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colcarpan;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldayanikli_primorani;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldayanikli_iadeorani;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coldayanikli_cezaorani;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coltaze_primorani;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coltaze_iadeorani;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn coltaze_cezaorani;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridbandcaribilgiler;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridbanddayanikli;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridbandtaze;
        private DevExpress.XtraBars.BarButtonItem btnsatirekle;
        private DevExpress.XtraBars.BarButtonItem btnsatirsil;
        private BririLix.UserControl.UC_ButtonEdit txtplasiyerkodu;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private BririLix.UserControl.UC_ButtonEdit txtplasiyeradi;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colKayitID;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraBars.BarButtonItem btntasarla;
        private DevExpress.XtraBars.BarButtonItem btnKopyala;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    }
}
