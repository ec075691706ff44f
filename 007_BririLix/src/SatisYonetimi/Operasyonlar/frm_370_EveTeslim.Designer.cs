namespace BririLix.SatisYonetimi.Operasyonlar
{
    partial class frm_370_EveTeslim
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_370_EveTeslim));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnKargoXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnselectall = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoveAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnTransferred = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageEveTeslimOrder = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlEveTeslimOrders = new DevExpress.XtraGrid.GridControl();
            this.gridViewEveTeslimOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageKargoOrder = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlKargoOrders = new DevExpress.XtraGrid.GridControl();
            this.gridViewKargoOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageEveTeslimOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEveTeslimOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEveTeslimOrders)).BeginInit();
            this.pageKargoOrder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKargoOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKargoOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnRefresh,
            this.btnxlsx,
            this.btnKargoXlsx,
            this.btnselectall,
            this.btnRemoveAll,
            this.btnTransferred});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(2);
            this.ribbon.MaxItemId = 7;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 220;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(660, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Sipariş Excele Aktar";
            this.btnxlsx.Id = 2;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btnKargoXlsx
            // 
            this.btnKargoXlsx.Caption = "Kargo Exceli Aktar";
            this.btnKargoXlsx.Id = 3;
            this.btnKargoXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKargoXlsx.ImageOptions.SvgImage")));
            this.btnKargoXlsx.Name = "btnKargoXlsx";
            this.btnKargoXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKargoXlsx_ItemClick);
            // 
            // btnselectall
            // 
            this.btnselectall.Caption = "Tümünü Seç";
            this.btnselectall.Id = 4;
            this.btnselectall.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnselectall.ImageOptions.SvgImage")));
            this.btnselectall.Name = "btnselectall";
            this.btnselectall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnselectall_ItemClick);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Caption = "Tümünü Kaldır";
            this.btnRemoveAll.Id = 5;
            this.btnRemoveAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRemoveAll.ImageOptions.SvgImage")));
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveAll_ItemClick);
            // 
            // btnTransferred
            // 
            this.btnTransferred.Caption = "Aktarıldı";
            this.btnTransferred.Id = 6;
            this.btnTransferred.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTransferred.ImageOptions.SvgImage")));
            this.btnTransferred.Name = "btnTransferred";
            this.btnTransferred.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransferred_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKargoXlsx);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnselectall);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRemoveAll);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTransferred);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Seçim İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 490);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(2);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(660, 24);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 158);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageEveTeslimOrder;
            this.xtraTabControl1.Size = new System.Drawing.Size(660, 332);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageEveTeslimOrder,
            this.pageKargoOrder});
            // 
            // pageEveTeslimOrder
            // 
            this.pageEveTeslimOrder.Controls.Add(this.gridControlEveTeslimOrders);
            this.pageEveTeslimOrder.Margin = new System.Windows.Forms.Padding(2);
            this.pageEveTeslimOrder.Name = "pageEveTeslimOrder";
            this.pageEveTeslimOrder.Size = new System.Drawing.Size(658, 307);
            this.pageEveTeslimOrder.Text = "Eve Teslim Siparişleri";
            // 
            // gridControlEveTeslimOrders
            // 
            this.gridControlEveTeslimOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlEveTeslimOrders.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlEveTeslimOrders.Location = new System.Drawing.Point(0, 0);
            this.gridControlEveTeslimOrders.MainView = this.gridViewEveTeslimOrders;
            this.gridControlEveTeslimOrders.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlEveTeslimOrders.MenuManager = this.ribbon;
            this.gridControlEveTeslimOrders.Name = "gridControlEveTeslimOrders";
            this.gridControlEveTeslimOrders.Size = new System.Drawing.Size(658, 307);
            this.gridControlEveTeslimOrders.TabIndex = 0;
            this.gridControlEveTeslimOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEveTeslimOrders});
            // 
            // gridViewEveTeslimOrders
            // 
            this.gridViewEveTeslimOrders.DetailHeight = 240;
            this.gridViewEveTeslimOrders.GridControl = this.gridControlEveTeslimOrders;
            this.gridViewEveTeslimOrders.Name = "gridViewEveTeslimOrders";
            this.gridViewEveTeslimOrders.OptionsView.ColumnAutoWidth = false;
            this.gridViewEveTeslimOrders.OptionsView.ShowAutoFilterRow = true;
            this.gridViewEveTeslimOrders.OptionsView.ShowFooter = true;
            this.gridViewEveTeslimOrders.OptionsView.ShowGroupPanel = false;
            this.gridViewEveTeslimOrders.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewEveTeslimOrders_MouseUp);
            // 
            // pageKargoOrder
            // 
            this.pageKargoOrder.Controls.Add(this.gridControlKargoOrders);
            this.pageKargoOrder.Margin = new System.Windows.Forms.Padding(2);
            this.pageKargoOrder.Name = "pageKargoOrder";
            this.pageKargoOrder.Size = new System.Drawing.Size(658, 307);
            this.pageKargoOrder.Text = "Kargo Sipariş";
            // 
            // gridControlKargoOrders
            // 
            this.gridControlKargoOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKargoOrders.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlKargoOrders.Location = new System.Drawing.Point(0, 0);
            this.gridControlKargoOrders.MainView = this.gridViewKargoOrders;
            this.gridControlKargoOrders.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlKargoOrders.MenuManager = this.ribbon;
            this.gridControlKargoOrders.Name = "gridControlKargoOrders";
            this.gridControlKargoOrders.Size = new System.Drawing.Size(658, 307);
            this.gridControlKargoOrders.TabIndex = 1;
            this.gridControlKargoOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKargoOrders});
            // 
            // gridViewKargoOrders
            // 
            this.gridViewKargoOrders.DetailHeight = 240;
            this.gridViewKargoOrders.GridControl = this.gridControlKargoOrders;
            this.gridViewKargoOrders.Name = "gridViewKargoOrders";
            this.gridViewKargoOrders.OptionsView.ColumnAutoWidth = false;
            this.gridViewKargoOrders.OptionsView.ShowAutoFilterRow = true;
            this.gridViewKargoOrders.OptionsView.ShowFooter = true;
            this.gridViewKargoOrders.OptionsView.ShowGroupPanel = false;
            this.gridViewKargoOrders.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewKargoOrders_MouseUp);
            // 
            // frm_370_EveTeslim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 514);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "frm_370_EveTeslim";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_370_EveTeslim";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageEveTeslimOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEveTeslimOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEveTeslimOrders)).EndInit();
            this.pageKargoOrder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKargoOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKargoOrders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraBars.BarButtonItem btnKargoXlsx;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageEveTeslimOrder;
        private DevExpress.XtraTab.XtraTabPage pageKargoOrder;
        private DevExpress.XtraGrid.GridControl gridControlEveTeslimOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEveTeslimOrders;
        private DevExpress.XtraGrid.GridControl gridControlKargoOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKargoOrders;
        private DevExpress.XtraBars.BarButtonItem btnselectall;
        private DevExpress.XtraBars.BarButtonItem btnRemoveAll;
        private DevExpress.XtraBars.BarButtonItem btnTransferred;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    }
}
