namespace BririLix.SatisYonetimi.Operasyonlar
{
    partial class frm_208_gelenekstre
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_208_gelenekstre));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnyeni = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnyapistir = new DevExpress.XtraBars.BarButtonItem();
            this.btntasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnyazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnexcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnfaturadetay = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.btnIrsaliyeXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnAvansXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnAvansKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnAvansYapistir = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirmanDetay = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageFatura = new DevExpress.XtraTab.XtraTabPage();
            this.pageIrsaliye = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlIrsaliye = new DevExpress.XtraGrid.GridControl();
            this.gridViewIrsaliye = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageAvans = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlAvans = new DevExpress.XtraGrid.GridControl();
            this.gridViewAvans = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageavansyapistir = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlAvansYapistir = new DevExpress.XtraGrid.GridControl();
            this.gridViewAvansYapistir = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dtVirmanTarih = new DevExpress.XtraEditors.DateEdit();
            this.memoEditVirmanAciklama = new DevExpress.XtraEditors.MemoEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnKapat = new DevExpress.XtraEditors.SimpleButton();
            this.btnVirmanKaydet = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btncancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnadd = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageFatura.SuspendLayout();
            this.pageIrsaliye.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIrsaliye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIrsaliye)).BeginInit();
            this.pageAvans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAvans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAvans)).BeginInit();
            this.pageavansyapistir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAvansYapistir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAvansYapistir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtVirmanTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVirmanTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditVirmanAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnyeni,
            this.btnkaydet,
            this.btnyapistir,
            this.btntasarla,
            this.btnyazdir,
            this.btnexcel,
            this.btnfaturadetay,
            this.barLinkContainerItem1,
            this.btnIrsaliyeXlsx,
            this.btnAvansXlsx,
            this.btnAvansKaydet,
            this.btnAvansYapistir,
            this.btnVirmanDetay});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 14;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(783, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnyeni
            // 
            this.btnyeni.Caption = "Yeni";
            this.btnyeni.Id = 1;
            this.btnyeni.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyeni.ImageOptions.SvgImage")));
            this.btnyeni.Name = "btnyeni";
            this.btnyeni.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyeni_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.Name = "btnkaydet";
            // 
            // btnyapistir
            // 
            this.btnyapistir.Caption = "Yapıştır";
            this.btnyapistir.Id = 3;
            this.btnyapistir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyapistir.ImageOptions.SvgImage")));
            this.btnyapistir.Name = "btnyapistir";
            this.btnyapistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyapistir_ItemClick);
            // 
            // btntasarla
            // 
            this.btntasarla.Caption = "Tasarla";
            this.btntasarla.Id = 4;
            this.btntasarla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntasarla.ImageOptions.SvgImage")));
            this.btntasarla.Name = "btntasarla";
            // 
            // btnyazdir
            // 
            this.btnyazdir.Caption = "Yazdır";
            this.btnyazdir.Id = 5;
            this.btnyazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyazdir.ImageOptions.SvgImage")));
            this.btnyazdir.Name = "btnyazdir";
            // 
            // btnexcel
            // 
            this.btnexcel.Caption = "Fatura Listesi Aktar";
            this.btnexcel.Id = 6;
            this.btnexcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnexcel.ImageOptions.SvgImage")));
            this.btnexcel.Name = "btnexcel";
            this.btnexcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnexcel_ItemClick);
            // 
            // btnfaturadetay
            // 
            this.btnfaturadetay.Caption = "Fatura Detayı";
            this.btnfaturadetay.Id = 7;
            this.btnfaturadetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnfaturadetay.ImageOptions.SvgImage")));
            this.btnfaturadetay.Name = "btnfaturadetay";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "barLinkContainerItem1";
            this.barLinkContainerItem1.Id = 8;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // btnIrsaliyeXlsx
            // 
            this.btnIrsaliyeXlsx.Caption = "İrsaliye Listesini Aktar";
            this.btnIrsaliyeXlsx.Id = 9;
            this.btnIrsaliyeXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnIrsaliyeXlsx.ImageOptions.SvgImage")));
            this.btnIrsaliyeXlsx.Name = "btnIrsaliyeXlsx";
            this.btnIrsaliyeXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIrsaliyeXlsx_ItemClick);
            // 
            // btnAvansXlsx
            // 
            this.btnAvansXlsx.Caption = "Avans Projeler Listesini Aktar";
            this.btnAvansXlsx.Id = 10;
            this.btnAvansXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAvansXlsx.ImageOptions.SvgImage")));
            this.btnAvansXlsx.Name = "btnAvansXlsx";
            this.btnAvansXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAvansXlsx_ItemClick);
            // 
            // btnAvansKaydet
            // 
            this.btnAvansKaydet.Caption = "Kaydet";
            this.btnAvansKaydet.Enabled = false;
            this.btnAvansKaydet.Id = 11;
            this.btnAvansKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAvansKaydet.ImageOptions.SvgImage")));
            this.btnAvansKaydet.Name = "btnAvansKaydet";
            this.btnAvansKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAvansKaydet_ItemClick);
            // 
            // btnAvansYapistir
            // 
            this.btnAvansYapistir.Caption = "Avans Yapıştır";
            this.btnAvansYapistir.Id = 12;
            this.btnAvansYapistir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAvansYapistir.ImageOptions.SvgImage")));
            this.btnAvansYapistir.Name = "btnAvansYapistir";
            this.btnAvansYapistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAvansYapistir_ItemClick);
            // 
            // btnVirmanDetay
            // 
            this.btnVirmanDetay.Caption = "Virman Detay";
            this.btnVirmanDetay.Id = 13;
            this.btnVirmanDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVirmanDetay.ImageOptions.SvgImage")));
            this.btnVirmanDetay.Name = "btnVirmanDetay";
            this.btnVirmanDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVirmanDetay_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyeni);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyapistir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAvansKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAvansYapistir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnVirmanDetay);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Operasyonlar";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btntasarla);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnyazdir);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnexcel);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnIrsaliyeXlsx);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAvansXlsx);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 541);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(783, 24);
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.MenuManager = this.ribbon;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(781, 384);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView_RowCellStyle);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 132);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageFatura;
            this.xtraTabControl1.Size = new System.Drawing.Size(783, 409);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageFatura,
            this.pageIrsaliye,
            this.pageAvans,
            this.pageavansyapistir});
            // 
            // pageFatura
            // 
            this.pageFatura.Controls.Add(this.gridControl);
            this.pageFatura.Name = "pageFatura";
            this.pageFatura.Size = new System.Drawing.Size(781, 384);
            this.pageFatura.Text = "Fatura Listesi";
            // 
            // pageIrsaliye
            // 
            this.pageIrsaliye.Controls.Add(this.gridControlIrsaliye);
            this.pageIrsaliye.Name = "pageIrsaliye";
            this.pageIrsaliye.Size = new System.Drawing.Size(781, 384);
            this.pageIrsaliye.Text = "İrsaliye Listesi";
            // 
            // gridControlIrsaliye
            // 
            this.gridControlIrsaliye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIrsaliye.Location = new System.Drawing.Point(0, 0);
            this.gridControlIrsaliye.MainView = this.gridViewIrsaliye;
            this.gridControlIrsaliye.MenuManager = this.ribbon;
            this.gridControlIrsaliye.Name = "gridControlIrsaliye";
            this.gridControlIrsaliye.Size = new System.Drawing.Size(781, 384);
            this.gridControlIrsaliye.TabIndex = 3;
            this.gridControlIrsaliye.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIrsaliye});
            // 
            // gridViewIrsaliye
            // 
            this.gridViewIrsaliye.GridControl = this.gridControlIrsaliye;
            this.gridViewIrsaliye.Name = "gridViewIrsaliye";
            this.gridViewIrsaliye.OptionsBehavior.Editable = false;
            this.gridViewIrsaliye.OptionsView.ColumnAutoWidth = false;
            this.gridViewIrsaliye.OptionsView.ShowAutoFilterRow = true;
            this.gridViewIrsaliye.OptionsView.ShowFooter = true;
            this.gridViewIrsaliye.OptionsView.ShowGroupPanel = false;
            // 
            // pageAvans
            // 
            this.pageAvans.Controls.Add(this.gridControlAvans);
            this.pageAvans.Name = "pageAvans";
            this.pageAvans.Size = new System.Drawing.Size(781, 384);
            this.pageAvans.Text = "Avans Projeleri";
            // 
            // gridControlAvans
            // 
            this.gridControlAvans.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAvans.Location = new System.Drawing.Point(0, 0);
            this.gridControlAvans.MainView = this.gridViewAvans;
            this.gridControlAvans.MenuManager = this.ribbon;
            this.gridControlAvans.Name = "gridControlAvans";
            this.gridControlAvans.Size = new System.Drawing.Size(781, 384);
            this.gridControlAvans.TabIndex = 4;
            this.gridControlAvans.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAvans});
            // 
            // gridViewAvans
            // 
            this.gridViewAvans.GridControl = this.gridControlAvans;
            this.gridViewAvans.Name = "gridViewAvans";
            this.gridViewAvans.OptionsBehavior.Editable = false;
            this.gridViewAvans.OptionsView.ColumnAutoWidth = false;
            this.gridViewAvans.OptionsView.ShowAutoFilterRow = true;
            this.gridViewAvans.OptionsView.ShowFooter = true;
            this.gridViewAvans.OptionsView.ShowGroupPanel = false;
            // 
            // pageavansyapistir
            // 
            this.pageavansyapistir.Controls.Add(this.gridControlAvansYapistir);
            this.pageavansyapistir.Name = "pageavansyapistir";
            this.pageavansyapistir.Size = new System.Drawing.Size(781, 384);
            this.pageavansyapistir.Text = "Avans Yapıştır";
            // 
            // gridControlAvansYapistir
            // 
            this.gridControlAvansYapistir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAvansYapistir.Location = new System.Drawing.Point(0, 0);
            this.gridControlAvansYapistir.MainView = this.gridViewAvansYapistir;
            this.gridControlAvansYapistir.MenuManager = this.ribbon;
            this.gridControlAvansYapistir.Name = "gridControlAvansYapistir";
            this.gridControlAvansYapistir.Size = new System.Drawing.Size(781, 384);
            this.gridControlAvansYapistir.TabIndex = 0;
            this.gridControlAvansYapistir.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAvansYapistir});
            // 
            // gridViewAvansYapistir
            // 
            this.gridViewAvansYapistir.GridControl = this.gridControlAvansYapistir;
            this.gridViewAvansYapistir.Name = "gridViewAvansYapistir";
            this.gridViewAvansYapistir.OptionsView.ShowFooter = true;
            this.gridViewAvansYapistir.OptionsView.ShowGroupPanel = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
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
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanel1.FloatLocation = new System.Drawing.Point(210, 694);
            this.dockPanel1.FloatSize = new System.Drawing.Size(309, 243);
            this.dockPanel1.ID = new System.Guid("99aba9d4-ebf2-41c1-9a0c-7367b4d1ed9c");
            this.dockPanel1.Location = new System.Drawing.Point(-32768, -32768);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Size = new System.Drawing.Size(309, 243);
            this.dockPanel1.Text = "Virman Detayları";
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.dockPanel1.VisibilityChanged += new DevExpress.XtraBars.Docking.VisibilityChangedEventHandler(this.dockPanel1_VisibilityChanged);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl1);
            this.dockPanel1_Container.Controls.Add(this.panelControl3);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 26);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(301, 214);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dtVirmanTarih);
            this.layoutControl1.Controls.Add(this.memoEditVirmanAciklama);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(301, 152);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dtVirmanTarih
            // 
            this.dtVirmanTarih.EditValue = null;
            this.dtVirmanTarih.Location = new System.Drawing.Point(106, 12);
            this.dtVirmanTarih.MenuManager = this.ribbon;
            this.dtVirmanTarih.Name = "dtVirmanTarih";
            this.dtVirmanTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVirmanTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtVirmanTarih.Size = new System.Drawing.Size(90, 20);
            this.dtVirmanTarih.StyleController = this.layoutControl1;
            this.dtVirmanTarih.TabIndex = 4;
            // 
            // memoEditVirmanAciklama
            // 
            this.memoEditVirmanAciklama.Location = new System.Drawing.Point(106, 36);
            this.memoEditVirmanAciklama.MenuManager = this.ribbon;
            this.memoEditVirmanAciklama.Name = "memoEditVirmanAciklama";
            this.memoEditVirmanAciklama.Size = new System.Drawing.Size(183, 104);
            this.memoEditVirmanAciklama.StyleController = this.layoutControl1;
            this.memoEditVirmanAciklama.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(301, 152);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.dtVirmanTarih;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem1.Text = "Virman Evrak Tarihi";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(91, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.memoEditVirmanAciklama;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(281, 108);
            this.layoutControlItem2.Text = "Virman Açıklama";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(91, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(188, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(93, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnKapat);
            this.panelControl3.Controls.Add(this.btnVirmanKaydet);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 152);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(301, 62);
            this.panelControl3.TabIndex = 9;
            // 
            // btnKapat
            // 
            this.btnKapat.AllowFocus = false;
            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKapat.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnKapat.Appearance.Options.UseFont = true;
            this.btnKapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKapat.ImageOptions.SvgImage")));
            this.btnKapat.Location = new System.Drawing.Point(52, 10);
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Size = new System.Drawing.Size(115, 40);
            this.btnKapat.TabIndex = 2;
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Click += new System.EventHandler(this.btnKapat_Click);
            // 
            // btnVirmanKaydet
            // 
            this.btnVirmanKaydet.AllowFocus = false;
            this.btnVirmanKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVirmanKaydet.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnVirmanKaydet.Appearance.Options.UseFont = true;
            this.btnVirmanKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVirmanKaydet.ImageOptions.SvgImage")));
            this.btnVirmanKaydet.Location = new System.Drawing.Point(173, 10);
            this.btnVirmanKaydet.Name = "btnVirmanKaydet";
            this.btnVirmanKaydet.Size = new System.Drawing.Size(115, 40);
            this.btnVirmanKaydet.TabIndex = 1;
            this.btnVirmanKaydet.Text = "Kaydet";
            this.btnVirmanKaydet.Click += new System.EventHandler(this.btnVirmanKaydet_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btncancel);
            this.panelControl2.Controls.Add(this.btnadd);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 214);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(321, 62);
            this.panelControl2.TabIndex = 8;
            // 
            // btncancel
            // 
            this.btncancel.AllowFocus = false;
            this.btncancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btncancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btncancel.Appearance.Options.UseFont = true;
            this.btncancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btncancel.ImageOptions.SvgImage")));
            this.btncancel.Location = new System.Drawing.Point(72, 10);
            this.btncancel.Name = "btncancel";
            this.btncancel.Size = new System.Drawing.Size(115, 40);
            this.btncancel.TabIndex = 2;
            this.btncancel.Text = "Kapat";
            // 
            // btnadd
            // 
            this.btnadd.AllowFocus = false;
            this.btnadd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnadd.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.btnadd.Appearance.Options.UseFont = true;
            this.btnadd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnadd.ImageOptions.SvgImage")));
            this.btnadd.Location = new System.Drawing.Point(193, 10);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(115, 40);
            this.btnadd.TabIndex = 1;
            this.btnadd.Text = "Kaydet";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.simpleButton2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 214);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(321, 62);
            this.panelControl1.TabIndex = 8;
            // 
            // simpleButton1
            // 
            this.simpleButton1.AllowFocus = false;
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.Location = new System.Drawing.Point(72, 10);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(115, 40);
            this.simpleButton1.TabIndex = 2;
            this.simpleButton1.Text = "Kapat";
            // 
            // simpleButton2
            // 
            this.simpleButton2.AllowFocus = false;
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton2.ImageOptions.SvgImage")));
            this.simpleButton2.Location = new System.Drawing.Point(193, 10);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(115, 40);
            this.simpleButton2.TabIndex = 1;
            this.simpleButton2.Text = "Kaydet";
            // 
            // frm_208_gelenekstre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 565);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_208_gelenekstre";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_208_gelenekstre";
            this.Load += new System.EventHandler(this.frm_208_gelenekstre_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageFatura.ResumeLayout(false);
            this.pageIrsaliye.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIrsaliye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIrsaliye)).EndInit();
            this.pageAvans.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAvans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAvans)).EndInit();
            this.pageavansyapistir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAvansYapistir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAvansYapistir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtVirmanTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVirmanTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditVirmanAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnyeni;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnyapistir;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btntasarla;
        private DevExpress.XtraBars.BarButtonItem btnyazdir;
        private DevExpress.XtraBars.BarButtonItem btnexcel;
        private DevExpress.XtraBars.BarButtonItem btnfaturadetay;
        private DevExpress.XtraBars.BarLinkContainerItem barLinkContainerItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageFatura;
        private DevExpress.XtraTab.XtraTabPage pageIrsaliye;
        private DevExpress.XtraGrid.GridControl gridControlIrsaliye;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIrsaliye;
        private DevExpress.XtraBars.BarButtonItem btnIrsaliyeXlsx;
        private DevExpress.XtraTab.XtraTabPage pageAvans;
        private DevExpress.XtraGrid.GridControl gridControlAvans;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAvans;
        private DevExpress.XtraBars.BarButtonItem btnAvansXlsx;
        private DevExpress.XtraBars.BarButtonItem btnAvansKaydet;
        private DevExpress.XtraBars.BarButtonItem btnAvansYapistir;
        private DevExpress.XtraTab.XtraTabPage pageavansyapistir;
        private DevExpress.XtraGrid.GridControl gridControlAvansYapistir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAvansYapistir;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit dtVirmanTarih;
        private DevExpress.XtraEditors.MemoEdit memoEditVirmanAciklama;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btncancel;
        private DevExpress.XtraEditors.SimpleButton btnadd;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnKapat;
        private DevExpress.XtraEditors.SimpleButton btnVirmanKaydet;
        private DevExpress.XtraBars.BarButtonItem btnVirmanDetay;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    }
}
