namespace PririLia
{
    partial class frmanasayfa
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Skins.SkinPaddingEdges skinPaddingEdges1 = new DevExpress.Skins.SkinPaddingEdges();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmanasayfa));
            this.ribbonpagehome = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.skinRibbonGalleryBarItem1 = new DevExpress.XtraBars.SkinRibbonGalleryBarItem();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnReelWeb = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnclassmaker = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnOsr108 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btngorevlerim = new DevExpress.XtraBars.BarButtonItem();
            this.headersirketkodu = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem1 = new DevExpress.XtraBars.BarHeaderItem();
            this.headeruserkodu = new DevExpress.XtraBars.BarHeaderItem();
            this.barHeaderItem2 = new DevExpress.XtraBars.BarHeaderItem();
            this.lblversion = new DevExpress.XtraBars.BarHeaderItem();
            this.ribbonpagegorevler = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.accordionmenu = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockmenu = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.xtraTabbedMdiManager1 = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pagehome = new DevExpress.XtraTab.XtraTabPage();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.pagegorevler = new DevExpress.XtraTab.XtraTabPage();
            this.gridcontrolgorevler = new DevExpress.XtraGrid.GridControl();
            this.gridviewgorevler = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionmenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockmenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagehome.SuspendLayout();
            this.pagegorevler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolgorevler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewgorevler)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonpagehome
            // 
            this.ribbonpagehome.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup4,
            this.ribbonPageGroup2,
            this.ribbonPageGroup5});
            this.ribbonpagehome.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribbonpagehome.ImageOptions.Image")));
            this.ribbonpagehome.Name = "ribbonpagehome";
            this.ribbonpagehome.Text = "Ana Sayfa";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.skinRibbonGalleryBarItem1);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Temalar";
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.Gallery.AllowHoverImages = true;
            this.skinRibbonGalleryBarItem1.Gallery.ColumnCount = 4;
            this.skinRibbonGalleryBarItem1.Gallery.FixedHoverImageSize = false;
            this.skinRibbonGalleryBarItem1.Gallery.ImageSize = new System.Drawing.Size(16, 16);
            this.skinRibbonGalleryBarItem1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Squeeze;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Left;
            skinPaddingEdges1.Left = 8;
            skinPaddingEdges1.Right = 8;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImagePadding = skinPaddingEdges1;
            this.skinRibbonGalleryBarItem1.Gallery.ScaleImages = DevExpress.Utils.DefaultBoolean.False;
            this.skinRibbonGalleryBarItem1.Id = 1;
            this.skinRibbonGalleryBarItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinRibbonGalleryBarItem1.ImageOptions.SvgImage")));
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.skinRibbonGalleryBarItem1_GalleryItemClick);
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnReelWeb);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // btnReelWeb
            // 
            this.btnReelWeb.Caption = "Reel  Web";
            this.btnReelWeb.Id = 24;
            this.btnReelWeb.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReelWeb.ImageOptions.SvgImage")));
            this.btnReelWeb.Name = "btnReelWeb";
            this.btnReelWeb.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReelWeb_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnclassmaker);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem6);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem7);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem8);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            this.ribbonPageGroup2.Visible = false;
            // 
            // btnclassmaker
            // 
            this.btnclassmaker.Caption = "Class Maker";
            this.btnclassmaker.Id = 3;
            this.btnclassmaker.Name = "btnclassmaker";
            this.btnclassmaker.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnclassmaker_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "SMS";
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 16;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "SıcakSatisAktarımlarıMagaza Aktarim";
            this.barButtonItem4.Id = 17;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "SıcakSatisStok";
            this.barButtonItem5.Id = 18;
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "sıcaksatisPlasiyer";
            this.barButtonItem6.Id = 19;
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "bölge";
            this.barButtonItem7.Id = 20;
            this.barButtonItem7.Name = "barButtonItem7";
            this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 23;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnOsr108);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Kısayollar";
            this.ribbonPageGroup5.Visible = false;
            // 
            // btnOsr108
            // 
            this.btnOsr108.Caption = "Osr ";
            this.btnOsr108.Id = 25;
            this.btnOsr108.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOsr108.ImageOptions.SvgImage")));
            this.btnOsr108.Name = "btnOsr108";
            this.btnOsr108.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOsr108_ItemClick);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.skinRibbonGalleryBarItem1,
            this.btnclassmaker,
            this.barButtonItem1,
            this.barButtonItem2,
            this.btngorevlerim,
            this.headersirketkodu,
            this.barHeaderItem1,
            this.headeruserkodu,
            this.barHeaderItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.barButtonItem7,
            this.lblversion,
            this.barButtonItem8,
            this.btnReelWeb,
            this.btnOsr108});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.ribbon.MaxItemId = 26;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonpagehome,
            this.ribbonpagegorevler});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2007;
            this.ribbon.Size = new System.Drawing.Size(1340, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar1;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btngorevlerim
            // 
            this.btngorevlerim.Caption = "Görevlerim";
            this.btngorevlerim.Id = 7;
            this.btngorevlerim.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btngorevlerim.ImageOptions.Image")));
            this.btngorevlerim.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btngorevlerim.ImageOptions.LargeImage")));
            this.btngorevlerim.Name = "btngorevlerim";
            this.btngorevlerim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorevlerim_ItemClick);
            // 
            // headersirketkodu
            // 
            this.headersirketkodu.Id = 9;
            this.headersirketkodu.Name = "headersirketkodu";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "|";
            this.barHeaderItem1.Id = 10;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // headeruserkodu
            // 
            this.headeruserkodu.Caption = "Kullanıcı Kodu : ";
            this.headeruserkodu.Id = 11;
            this.headeruserkodu.Name = "headeruserkodu";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "|";
            this.barHeaderItem2.Id = 13;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // lblversion
            // 
            this.lblversion.Id = 22;
            this.lblversion.Name = "lblversion";
            // 
            // ribbonpagegorevler
            // 
            this.ribbonpagegorevler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonpagegorevler.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ribbonpagegorevler.ImageOptions.Image")));
            this.ribbonpagegorevler.Name = "ribbonpagegorevler";
            this.ribbonpagegorevler.Text = "Görev Yönetimi";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup3.ItemLinks.Add(this.btngorevlerim);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Listele";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.headersirketkodu);
            this.ribbonStatusBar1.ItemLinks.Add(this.barHeaderItem1);
            this.ribbonStatusBar1.ItemLinks.Add(this.headeruserkodu);
            this.ribbonStatusBar1.ItemLinks.Add(this.barHeaderItem2);
            this.ribbonStatusBar1.ItemLinks.Add(this.lblversion);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 721);
            this.ribbonStatusBar1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbon;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1340, 30);
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.EnableBonusSkins = true;
            // 
            // accordionmenu
            // 
            this.accordionmenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.accordionmenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionmenu.Location = new System.Drawing.Point(0, 0);
            this.accordionmenu.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.accordionmenu.Name = "accordionmenu";
            this.accordionmenu.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionmenu.ShowFilterControl = DevExpress.XtraBars.Navigation.ShowFilterControl.Always;
            this.accordionmenu.Size = new System.Drawing.Size(285, 526);
            this.accordionmenu.TabIndex = 1;
            this.accordionmenu.Text = "accordionControl1";
            this.accordionmenu.ElementClick += new DevExpress.XtraBars.Navigation.ElementClickEventHandler(this.accordionmenu_ElementClick);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockmenu});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl"});
            // 
            // dockmenu
            // 
            this.dockmenu.Controls.Add(this.dockPanel1_Container);
            this.dockmenu.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockmenu.ID = new System.Guid("b7b6b42a-2f1e-4e48-8703-e1ac1020022c");
            this.dockmenu.Location = new System.Drawing.Point(0, 180);
            this.dockmenu.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.dockmenu.Name = "dockmenu";
            this.dockmenu.Options.ShowCloseButton = false;
            this.dockmenu.OriginalSize = new System.Drawing.Size(244, 200);
            this.dockmenu.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockmenu.SavedIndex = 0;
            this.dockmenu.Size = new System.Drawing.Size(285, 533);
            this.dockmenu.Text = "Menüler";
            this.dockmenu.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 28);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(273, 500);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // xtraTabbedMdiManager1
            // 
            this.xtraTabbedMdiManager1.MdiParent = this;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 193);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pagehome;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1340, 528);
            this.xtraTabControl1.TabIndex = 8;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagehome,
            this.pagegorevler});
            // 
            // pagehome
            // 
            this.pagehome.Controls.Add(this.splitterControl1);
            this.pagehome.Controls.Add(this.accordionmenu);
            this.pagehome.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pagehome.Name = "pagehome";
            this.pagehome.Size = new System.Drawing.Size(1338, 526);
            this.pagehome.Text = "Ana Sayfa";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Location = new System.Drawing.Point(285, 0);
            this.splitterControl1.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(12, 526);
            this.splitterControl1.TabIndex = 0;
            this.splitterControl1.TabStop = false;
            // 
            // pagegorevler
            // 
            this.pagegorevler.Controls.Add(this.gridcontrolgorevler);
            this.pagegorevler.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.pagegorevler.Name = "pagegorevler";
            this.pagegorevler.PageVisible = false;
            this.pagegorevler.Size = new System.Drawing.Size(1338, 526);
            this.pagegorevler.Text = "Görev Yönetimi";
            // 
            // gridcontrolgorevler
            // 
            this.gridcontrolgorevler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrolgorevler.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.gridcontrolgorevler.Location = new System.Drawing.Point(0, 0);
            this.gridcontrolgorevler.MainView = this.gridviewgorevler;
            this.gridcontrolgorevler.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.gridcontrolgorevler.MenuManager = this.ribbon;
            this.gridcontrolgorevler.Name = "gridcontrolgorevler";
            this.gridcontrolgorevler.Size = new System.Drawing.Size(1338, 526);
            this.gridcontrolgorevler.TabIndex = 0;
            this.gridcontrolgorevler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewgorevler});
            // 
            // gridviewgorevler
            // 
            this.gridviewgorevler.DetailHeight = 431;
            this.gridviewgorevler.GridControl = this.gridcontrolgorevler;
            this.gridviewgorevler.Name = "gridviewgorevler";
            this.gridviewgorevler.OptionsBehavior.Editable = false;
            this.gridviewgorevler.OptionsView.ColumnAutoWidth = false;
            this.gridviewgorevler.OptionsView.ShowGroupPanel = false;
            this.gridviewgorevler.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridView1_RowClick);
            // 
            // frmanasayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1340, 751);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbon);
            this.IconOptions.ShowIcon = false;
            this.IsMdiContainer = true;
            this.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
            this.Name = "frmanasayfa";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "REEL ÇÖZÜM";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmanasayfa_FormClosing);
            this.Load += new System.EventHandler(this.frmanasayfa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionmenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockmenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabbedMdiManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagehome.ResumeLayout(false);
            this.pagegorevler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrolgorevler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewgorevler)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpagehome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.SkinRibbonGalleryBarItem skinRibbonGalleryBarItem1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionmenu;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnclassmaker;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockmenu;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager xtraTabbedMdiManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonpagegorevler;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btngorevlerim;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagehome;
        private DevExpress.XtraTab.XtraTabPage pagegorevler;
        private DevExpress.XtraGrid.GridControl gridcontrolgorevler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewgorevler;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraBars.BarButtonItem headerveritabani;
        private DevExpress.XtraBars.BarHeaderItem headersirketkodu;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.BarHeaderItem headeruserkodu;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarHeaderItem lblversion;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnReelWeb;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnOsr108;
    }
}
