namespace BririLix.Valtavo.Kartlar
{
    partial class frm450List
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm450List));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelView = new DevExpress.XtraBars.BarButtonItem();
            this.btnCategory = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageYurtDisiUSD = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurtdisiUSD = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtdisiUSD = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageYurtDisiEURO = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurtdisiEURO = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtdisiEURO = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageYurticiTL = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurtIciTL = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtIciTL = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageYurticiUSD = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurtIciUSD = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtIciUSD = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageYurticiEURO = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurtIciEURO = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtIciEURO = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageYurtDisiUSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtdisiUSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtdisiUSD)).BeginInit();
            this.pageYurtDisiEURO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtdisiEURO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtdisiEURO)).BeginInit();
            this.pageYurticiTL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIciTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIciTL)).BeginInit();
            this.pageYurticiUSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIciUSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIciUSD)).BeginInit();
            this.pageYurticiEURO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIciEURO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIciEURO)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnXlsx,
            this.btnXls,
            this.btnSaveView,
            this.btnDelView,
            this.btnCategory,
            this.btnEdit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 63;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1864, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 3;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnXlsx.Id = 5;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar(.xls)";
            this.btnXls.Id = 6;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // btnSaveView
            // 
            this.btnSaveView.Caption = "Görünüm Kaydet";
            this.btnSaveView.Id = 7;
            this.btnSaveView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveView.ImageOptions.SvgImage")));
            this.btnSaveView.Name = "btnSaveView";
            this.btnSaveView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveView_ItemClick);
            // 
            // btnDelView
            // 
            this.btnDelView.Caption = "Görünüm Sil";
            this.btnDelView.Id = 8;
            this.btnDelView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelView.ImageOptions.SvgImage")));
            this.btnDelView.Name = "btnDelView";
            this.btnDelView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelView_ItemClick);
            // 
            // btnCategory
            // 
            this.btnCategory.Caption = "Kategori Bilgileri";
            this.btnCategory.Id = 61;
            this.btnCategory.ImageOptions.SvgImage = global::BririLix.Properties.Resources.Valtavo_Kategori_bilgileri;
            this.btnCategory.Name = "btnCategory";
            this.btnCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCategory_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Düzenle";
            this.btnEdit.Id = 62;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCategory);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Kart İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXlsx, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXls);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSaveView);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDelView);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Görünüm";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 1063);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1864, 36);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 193);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageYurtDisiUSD;
            this.xtraTabControl1.Size = new System.Drawing.Size(1864, 870);
            this.xtraTabControl1.TabIndex = 9;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageYurtDisiUSD,
            this.pageYurtDisiEURO,
            this.pageYurticiTL,
            this.pageYurticiUSD,
            this.pageYurticiEURO});
            // 
            // pageYurtDisiUSD
            // 
            this.pageYurtDisiUSD.Controls.Add(this.gridControlYurtdisiUSD);
            this.pageYurtDisiUSD.Margin = new System.Windows.Forms.Padding(4);
            this.pageYurtDisiUSD.Name = "pageYurtDisiUSD";
            this.pageYurtDisiUSD.Size = new System.Drawing.Size(1862, 835);
            this.pageYurtDisiUSD.Text = "Yurtdışı USD";
            // 
            // gridControlYurtdisiUSD
            // 
            this.gridControlYurtdisiUSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtdisiUSD.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtdisiUSD.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtdisiUSD.MainView = this.gridViewYurtdisiUSD;
            this.gridControlYurtdisiUSD.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtdisiUSD.MenuManager = this.ribbon;
            this.gridControlYurtdisiUSD.Name = "gridControlYurtdisiUSD";
            this.gridControlYurtdisiUSD.Size = new System.Drawing.Size(1862, 835);
            this.gridControlYurtdisiUSD.TabIndex = 2;
            this.gridControlYurtdisiUSD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtdisiUSD});
            // 
            // gridViewYurtdisiUSD
            // 
            this.gridViewYurtdisiUSD.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtdisiUSD.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtdisiUSD.DetailHeight = 512;
            this.gridViewYurtdisiUSD.FixedLineWidth = 4;
            this.gridViewYurtdisiUSD.GridControl = this.gridControlYurtdisiUSD;
            this.gridViewYurtdisiUSD.Name = "gridViewYurtdisiUSD";
            this.gridViewYurtdisiUSD.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtdisiUSD.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtdisiUSD.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtdisiUSD.OptionsView.ShowFooter = true;
            this.gridViewYurtdisiUSD.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtdisiUSD.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurticiAktif_RowCellStyle);
            this.gridViewYurtdisiUSD.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewYurtdisiUSD_CustomSummaryCalculate);
            this.gridViewYurtdisiUSD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurticiAktif_MouseUp);
            // 
            // pageYurtDisiEURO
            // 
            this.pageYurtDisiEURO.Controls.Add(this.gridControlYurtdisiEURO);
            this.pageYurtDisiEURO.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageYurtDisiEURO.Name = "pageYurtDisiEURO";
            this.pageYurtDisiEURO.Size = new System.Drawing.Size(1862, 835);
            this.pageYurtDisiEURO.Text = "Yurtdışı EURO";
            // 
            // gridControlYurtdisiEURO
            // 
            this.gridControlYurtdisiEURO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtdisiEURO.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtdisiEURO.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtdisiEURO.MainView = this.gridViewYurtdisiEURO;
            this.gridControlYurtdisiEURO.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtdisiEURO.MenuManager = this.ribbon;
            this.gridControlYurtdisiEURO.Name = "gridControlYurtdisiEURO";
            this.gridControlYurtdisiEURO.Size = new System.Drawing.Size(1862, 835);
            this.gridControlYurtdisiEURO.TabIndex = 3;
            this.gridControlYurtdisiEURO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtdisiEURO});
            // 
            // gridViewYurtdisiEURO
            // 
            this.gridViewYurtdisiEURO.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtdisiEURO.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtdisiEURO.DetailHeight = 512;
            this.gridViewYurtdisiEURO.FixedLineWidth = 4;
            this.gridViewYurtdisiEURO.GridControl = this.gridControlYurtdisiEURO;
            this.gridViewYurtdisiEURO.Name = "gridViewYurtdisiEURO";
            this.gridViewYurtdisiEURO.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtdisiEURO.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtdisiEURO.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtdisiEURO.OptionsView.ShowFooter = true;
            this.gridViewYurtdisiEURO.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtdisiEURO.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtdisiAktif_RowCellStyle);
            this.gridViewYurtdisiEURO.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewYurtdisiEURO_CustomSummaryCalculate);
            this.gridViewYurtdisiEURO.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurtdisiAktif_MouseUp);
            // 
            // pageYurticiTL
            // 
            this.pageYurticiTL.Controls.Add(this.gridControlYurtIciTL);
            this.pageYurticiTL.Margin = new System.Windows.Forms.Padding(4);
            this.pageYurticiTL.Name = "pageYurticiTL";
            this.pageYurticiTL.Size = new System.Drawing.Size(1862, 835);
            this.pageYurticiTL.Text = "Yurtiçi TL";
            // 
            // gridControlYurtIciTL
            // 
            this.gridControlYurtIciTL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtIciTL.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtIciTL.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtIciTL.MainView = this.gridViewYurtIciTL;
            this.gridControlYurtIciTL.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtIciTL.MenuManager = this.ribbon;
            this.gridControlYurtIciTL.Name = "gridControlYurtIciTL";
            this.gridControlYurtIciTL.Size = new System.Drawing.Size(1862, 835);
            this.gridControlYurtIciTL.TabIndex = 3;
            this.gridControlYurtIciTL.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtIciTL});
            // 
            // gridViewYurtIciTL
            // 
            this.gridViewYurtIciTL.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtIciTL.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtIciTL.DetailHeight = 512;
            this.gridViewYurtIciTL.FixedLineWidth = 4;
            this.gridViewYurtIciTL.GridControl = this.gridControlYurtIciTL;
            this.gridViewYurtIciTL.Name = "gridViewYurtIciTL";
            this.gridViewYurtIciTL.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtIciTL.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtIciTL.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtIciTL.OptionsView.ShowFooter = true;
            this.gridViewYurtIciTL.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtIciTL.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtIciTamamlanan_RowCellStyle);
            this.gridViewYurtIciTL.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewYurtIciTL_CustomSummaryCalculate);
            this.gridViewYurtIciTL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurtIciTamamlanan_MouseUp);
            // 
            // pageYurticiUSD
            // 
            this.pageYurticiUSD.Controls.Add(this.gridControlYurtIciUSD);
            this.pageYurticiUSD.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageYurticiUSD.Name = "pageYurticiUSD";
            this.pageYurticiUSD.Size = new System.Drawing.Size(1862, 835);
            this.pageYurticiUSD.Text = "Yurtiçi USD";
            // 
            // gridControlYurtIciUSD
            // 
            this.gridControlYurtIciUSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtIciUSD.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtIciUSD.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtIciUSD.MainView = this.gridViewYurtIciUSD;
            this.gridControlYurtIciUSD.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtIciUSD.MenuManager = this.ribbon;
            this.gridControlYurtIciUSD.Name = "gridControlYurtIciUSD";
            this.gridControlYurtIciUSD.Size = new System.Drawing.Size(1862, 835);
            this.gridControlYurtIciUSD.TabIndex = 4;
            this.gridControlYurtIciUSD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtIciUSD});
            // 
            // gridViewYurtIciUSD
            // 
            this.gridViewYurtIciUSD.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtIciUSD.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtIciUSD.DetailHeight = 512;
            this.gridViewYurtIciUSD.FixedLineWidth = 4;
            this.gridViewYurtIciUSD.GridControl = this.gridControlYurtIciUSD;
            this.gridViewYurtIciUSD.Name = "gridViewYurtIciUSD";
            this.gridViewYurtIciUSD.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtIciUSD.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtIciUSD.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtIciUSD.OptionsView.ShowFooter = true;
            this.gridViewYurtIciUSD.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtIciUSD.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtDisiTamamlanan_RowCellStyle);
            this.gridViewYurtIciUSD.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewYurtIciUSD_CustomSummaryCalculate);
            this.gridViewYurtIciUSD.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurtDisiTamamlanan_MouseUp);
            // 
            // pageYurticiEURO
            // 
            this.pageYurticiEURO.Controls.Add(this.gridControlYurtIciEURO);
            this.pageYurticiEURO.Name = "pageYurticiEURO";
            this.pageYurticiEURO.Size = new System.Drawing.Size(1862, 835);
            this.pageYurticiEURO.Text = "Yurtiçi EURO";
            // 
            // gridControlYurtIciEURO
            // 
            this.gridControlYurtIciEURO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtIciEURO.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtIciEURO.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtIciEURO.MainView = this.gridViewYurtIciEURO;
            this.gridControlYurtIciEURO.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtIciEURO.MenuManager = this.ribbon;
            this.gridControlYurtIciEURO.Name = "gridControlYurtIciEURO";
            this.gridControlYurtIciEURO.Size = new System.Drawing.Size(1862, 835);
            this.gridControlYurtIciEURO.TabIndex = 5;
            this.gridControlYurtIciEURO.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtIciEURO});
            // 
            // gridViewYurtIciEURO
            // 
            this.gridViewYurtIciEURO.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtIciEURO.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtIciEURO.DetailHeight = 512;
            this.gridViewYurtIciEURO.FixedLineWidth = 4;
            this.gridViewYurtIciEURO.GridControl = this.gridControlYurtIciEURO;
            this.gridViewYurtIciEURO.Name = "gridViewYurtIciEURO";
            this.gridViewYurtIciEURO.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtIciEURO.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtIciEURO.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtIciEURO.OptionsView.ShowFooter = true;
            this.gridViewYurtIciEURO.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtIciEURO.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewYurtIciEURO_CustomSummaryCalculate);
            this.gridViewYurtIciEURO.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurtIciEURO_MouseUp);
            // 
            // frm450List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1864, 1099);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm450List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "ZENTARA";
            this.Load += new System.EventHandler(this.frm450List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageYurtDisiUSD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtdisiUSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtdisiUSD)).EndInit();
            this.pageYurtDisiEURO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtdisiEURO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtdisiEURO)).EndInit();
            this.pageYurticiTL.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIciTL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIciTL)).EndInit();
            this.pageYurticiUSD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIciUSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIciUSD)).EndInit();
            this.pageYurticiEURO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIciEURO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIciEURO)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.BarButtonItem btnSaveView;
        private DevExpress.XtraBars.BarButtonItem btnDelView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageYurtDisiUSD;
        private DevExpress.XtraGrid.GridControl gridControlYurtdisiUSD;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtdisiUSD;
        private DevExpress.XtraTab.XtraTabPage pageYurtDisiEURO;
        private DevExpress.XtraGrid.GridControl gridControlYurtdisiEURO;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtdisiEURO;
        private DevExpress.XtraTab.XtraTabPage pageYurticiTL;
        private DevExpress.XtraGrid.GridControl gridControlYurtIciTL;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtIciTL;
        private DevExpress.XtraTab.XtraTabPage pageYurticiUSD;
        private DevExpress.XtraGrid.GridControl gridControlYurtIciUSD;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtIciUSD;
        private DevExpress.XtraBars.BarButtonItem btnCategory;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraTab.XtraTabPage pageYurticiEURO;
        private DevExpress.XtraGrid.GridControl gridControlYurtIciEURO;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewYurtIciEURO;
    }
}
