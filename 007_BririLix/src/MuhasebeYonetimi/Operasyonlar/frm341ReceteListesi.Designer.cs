namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    partial class frm341ReceteListesi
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm341ReceteListesi));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridControlReceteList = new DevExpress.XtraGrid.GridControl();
            this.gridViewReceteList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.lblToplamSure = new DevExpress.XtraBars.BarHeaderItem();
            this.btnRefreshDetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnSelect = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnSelect = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdate = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsxReceteList = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageRecete = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageReceteListView = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageReceteList = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageReceteListView = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlReceteListView = new DevExpress.XtraGrid.GridControl();
            this.gridViewReceteListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReceteList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReceteList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageReceteList.SuspendLayout();
            this.xtraTabPageReceteListView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReceteListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReceteListView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlReceteList
            // 
            this.gridControlReceteList.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Details";
            this.gridControlReceteList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlReceteList.Location = new System.Drawing.Point(0, 0);
            this.gridControlReceteList.MainView = this.gridViewReceteList;
            this.gridControlReceteList.MenuManager = this.ribbon;
            this.gridControlReceteList.Name = "gridControlReceteList";
            this.gridControlReceteList.Size = new System.Drawing.Size(1222, 617);
            this.gridControlReceteList.TabIndex = 2;
            this.gridControlReceteList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReceteList});
            // 
            // gridViewReceteList
            // 
            this.gridViewReceteList.GridControl = this.gridControlReceteList;
            this.gridViewReceteList.Name = "gridViewReceteList";
            this.gridViewReceteList.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewReceteList.OptionsDetail.ShowDetailTabs = false;
            this.gridViewReceteList.OptionsView.ColumnAutoWidth = false;
            this.gridViewReceteList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewReceteList.OptionsView.ShowFooter = true;
            this.gridViewReceteList.OptionsView.ShowGroupPanel = false;
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnImport,
            this.btnRefresh,
            this.lblToplamSure,
            this.btnRefreshDetay,
            this.btnSelect,
            this.btnUnSelect,
            this.btnUpdate,
            this.btnxlsx,
            this.btnxlsxReceteList});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 11;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageRecete,
            this.ribbonPageReceteListView});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1224, 231);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Master Reçete Import";
            this.btnImport.Id = 1;
            this.btnImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnImport.ImageOptions.SvgImage")));
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 3;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // lblToplamSure
            // 
            this.lblToplamSure.Id = 4;
            this.lblToplamSure.Name = "lblToplamSure";
            // 
            // btnRefreshDetay
            // 
            this.btnRefreshDetay.Caption = "Listele";
            this.btnRefreshDetay.Id = 5;
            this.btnRefreshDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshDetay.ImageOptions.SvgImage")));
            this.btnRefreshDetay.Name = "btnRefreshDetay";
            this.btnRefreshDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshDetay_ItemClick);
            // 
            // btnSelect
            // 
            this.btnSelect.Caption = "Tümünü Seç";
            this.btnSelect.Id = 6;
            this.btnSelect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSelect.ImageOptions.SvgImage")));
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelect_ItemClick);
            // 
            // btnUnSelect
            // 
            this.btnUnSelect.Caption = "Tümünü Kaldır";
            this.btnUnSelect.Id = 7;
            this.btnUnSelect.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUnSelect.ImageOptions.SvgImage")));
            this.btnUnSelect.Name = "btnUnSelect";
            this.btnUnSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUnSelect_ItemClick);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Caption = "Toplu Reçete Revize Et";
            this.btnUpdate.Id = 8;
            this.btnUpdate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUpdate.ImageOptions.SvgImage")));
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdate_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar";
            this.btnxlsx.Id = 9;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btnxlsxReceteList
            // 
            this.btnxlsxReceteList.Caption = "Excele Aktar";
            this.btnxlsxReceteList.Id = 10;
            this.btnxlsxReceteList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsxReceteList.ImageOptions.SvgImage")));
            this.btnxlsxReceteList.Name = "btnxlsxReceteList";
            this.btnxlsxReceteList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsxReceteList_ItemClick);
            // 
            // ribbonPageRecete
            // 
            this.ribbonPageRecete.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPageRecete.Name = "ribbonPageRecete";
            this.ribbonPageRecete.Text = "Reçete Listesi";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnImport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxlsxReceteList);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageReceteListView
            // 
            this.ribbonPageReceteListView.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPageReceteListView.Name = "ribbonPageReceteListView";
            this.ribbonPageReceteListView.Text = "Reçete Toplu Değiştirme";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRefreshDetay);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnUpdate);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSelect);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnUnSelect);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lblToplamSure);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 850);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1224, 36);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 231);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageReceteList;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1224, 619);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageReceteList,
            this.xtraTabPageReceteListView});
            // 
            // xtraTabPageReceteList
            // 
            this.xtraTabPageReceteList.Controls.Add(this.gridControlReceteList);
            this.xtraTabPageReceteList.Name = "xtraTabPageReceteList";
            this.xtraTabPageReceteList.Size = new System.Drawing.Size(1222, 617);
            this.xtraTabPageReceteList.Text = "Reçete Listesi";
            // 
            // xtraTabPageReceteListView
            // 
            this.xtraTabPageReceteListView.Controls.Add(this.gridControlReceteListView);
            this.xtraTabPageReceteListView.Name = "xtraTabPageReceteListView";
            this.xtraTabPageReceteListView.PageVisible = false;
            this.xtraTabPageReceteListView.Size = new System.Drawing.Size(1222, 617);
            this.xtraTabPageReceteListView.Text = "Reçete Toplu Değiştirme";
            // 
            // gridControlReceteListView
            // 
            this.gridControlReceteListView.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.RelationName = "Details";
            this.gridControlReceteListView.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlReceteListView.Location = new System.Drawing.Point(0, 0);
            this.gridControlReceteListView.MainView = this.gridViewReceteListView;
            this.gridControlReceteListView.MenuManager = this.ribbon;
            this.gridControlReceteListView.Name = "gridControlReceteListView";
            this.gridControlReceteListView.Size = new System.Drawing.Size(1222, 617);
            this.gridControlReceteListView.TabIndex = 3;
            this.gridControlReceteListView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReceteListView});
            // 
            // gridViewReceteListView
            // 
            this.gridViewReceteListView.GridControl = this.gridControlReceteListView;
            this.gridViewReceteListView.Name = "gridViewReceteListView";
            this.gridViewReceteListView.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewReceteListView.OptionsDetail.ShowDetailTabs = false;
            this.gridViewReceteListView.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewReceteListView.OptionsView.ColumnAutoWidth = false;
            this.gridViewReceteListView.OptionsView.ShowAutoFilterRow = true;
            this.gridViewReceteListView.OptionsView.ShowFooter = true;
            this.gridViewReceteListView.OptionsView.ShowGroupPanel = false;
            // 
            // frm341ReceteListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1224, 886);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm341ReceteListesi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Reçete Listesi";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReceteList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReceteList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPageReceteList.ResumeLayout(false);
            this.xtraTabPageReceteListView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReceteListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReceteListView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageRecete;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraGrid.GridControl gridControlReceteList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReceteList;
        private DevExpress.XtraBars.BarHeaderItem lblToplamSure;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReceteList;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageReceteListView;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageReceteListView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.GridControl gridControlReceteListView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReceteListView;
        private DevExpress.XtraBars.BarButtonItem btnRefreshDetay;
        private DevExpress.XtraBars.BarButtonItem btnSelect;
        private DevExpress.XtraBars.BarButtonItem btnUnSelect;
        private DevExpress.XtraBars.BarButtonItem btnUpdate;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraBars.BarButtonItem btnxlsxReceteList;
    }
}
