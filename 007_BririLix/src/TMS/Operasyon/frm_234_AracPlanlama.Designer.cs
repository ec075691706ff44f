namespace BririLix.TMS.Operasyon
{
    partial class frm_234_AracPlanlama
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_234_AracPlanlama));
            this.gridViewTMSOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlVehicleRequest = new DevExpress.XtraGrid.GridControl();
            this.gridViewVehicleRequest = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnAracRezerveEt = new DevExpress.XtraBars.BarButtonItem();
            this.btnAracAta = new DevExpress.XtraBars.BarButtonItem();
            this.btnGeriGonder = new DevExpress.XtraBars.BarButtonItem();
            this.btnFiloPozisyonAta = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnFiloyaGonder = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTMSOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicleRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewTMSOrders
            // 
            this.gridViewTMSOrders.GridControl = this.gridControlVehicleRequest;
            this.gridViewTMSOrders.Name = "gridViewTMSOrders";
            this.gridViewTMSOrders.OptionsBehavior.Editable = false;
            this.gridViewTMSOrders.OptionsView.ColumnAutoWidth = false;
            this.gridViewTMSOrders.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlVehicleRequest
            // 
            this.gridControlVehicleRequest.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridLevelNode1.LevelTemplate = this.gridViewTMSOrders;
            gridLevelNode1.RelationName = "TMSOrders";
            this.gridControlVehicleRequest.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlVehicleRequest.Location = new System.Drawing.Point(11, 10);
            this.gridControlVehicleRequest.MainView = this.gridViewVehicleRequest;
            this.gridControlVehicleRequest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlVehicleRequest.MenuManager = this.ribbon;
            this.gridControlVehicleRequest.Name = "gridControlVehicleRequest";
            this.gridControlVehicleRequest.Size = new System.Drawing.Size(868, 347);
            this.gridControlVehicleRequest.TabIndex = 4;
            this.gridControlVehicleRequest.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVehicleRequest,
            this.gridViewTMSOrders});
            // 
            // gridViewVehicleRequest
            // 
            this.gridViewVehicleRequest.DetailHeight = 284;
            this.gridViewVehicleRequest.GridControl = this.gridControlVehicleRequest;
            this.gridViewVehicleRequest.Name = "gridViewVehicleRequest";
            this.gridViewVehicleRequest.OptionsView.ColumnAutoWidth = false;
            this.gridViewVehicleRequest.OptionsView.ShowAutoFilterRow = true;
            this.gridViewVehicleRequest.OptionsView.ShowFooter = true;
            this.gridViewVehicleRequest.OptionsView.ShowGroupPanel = false;
            this.gridViewVehicleRequest.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewVehicleRequest_MasterRowExpanded);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnAracRezerveEt,
            this.btnAracAta,
            this.btnGeriGonder,
            this.btnFiloPozisyonAta,
            this.btngorunumkaydet,
            this.btngorunumSil,
            this.btnXls,
            this.btnXlsx,
            this.btnFiloyaGonder});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 283;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(890, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnAracRezerveEt
            // 
            this.btnAracRezerveEt.Caption = "Rezerve Et";
            this.btnAracRezerveEt.Id = 2;
            this.btnAracRezerveEt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAracRezerveEt.ImageOptions.SvgImage")));
            this.btnAracRezerveEt.Name = "btnAracRezerveEt";
            this.btnAracRezerveEt.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAracRezerveEt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIslem_ItemClick);
            // 
            // btnAracAta
            // 
            this.btnAracAta.Caption = "Araç Ata";
            this.btnAracAta.Id = 3;
            this.btnAracAta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAracAta.ImageOptions.SvgImage")));
            this.btnAracAta.Name = "btnAracAta";
            this.btnAracAta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAracAta_ItemClick);
            // 
            // btnGeriGonder
            // 
            this.btnGeriGonder.Caption = "Kamyonlaştırmaya Geri Gönder";
            this.btnGeriGonder.Id = 4;
            this.btnGeriGonder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGeriGonder.ImageOptions.SvgImage")));
            this.btnGeriGonder.Name = "btnGeriGonder";
            this.btnGeriGonder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGeriGonder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeriGonder_ItemClick);
            // 
            // btnFiloPozisyonAta
            // 
            this.btnFiloPozisyonAta.Caption = "Filo Pozisyon Ata";
            this.btnFiloPozisyonAta.Id = 5;
            this.btnFiloPozisyonAta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFiloPozisyonAta.ImageOptions.SvgImage")));
            this.btnFiloPozisyonAta.Name = "btnFiloPozisyonAta";
            this.btnFiloPozisyonAta.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnFiloPozisyonAta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiloPozisyonAta_ItemClick);
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 6;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btngorunumSil
            // 
            this.btngorunumSil.Caption = "Görünüm Sil";
            this.btngorunumSil.Id = 7;
            this.btngorunumSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSil.ImageOptions.SvgImage")));
            this.btngorunumSil.Name = "btngorunumSil";
            this.btngorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSil_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar(.xls)";
            this.btnXls.Id = 8;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnXlsx.Id = 9;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnFiloyaGonder
            // 
            this.btnFiloyaGonder.Caption = "Filoya Gönder";
            this.btnFiloyaGonder.Id = 10;
            this.btnFiloyaGonder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFiloyaGonder.ImageOptions.SvgImage")));
            this.btnFiloyaGonder.Name = "btnFiloyaGonder";
            this.btnFiloyaGonder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiloyaGonder_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAracRezerveEt);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAracAta);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFiloyaGonder);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFiloPozisyonAta);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGeriGonder);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup2.ItemLinks.Add(this.btngorunumSil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Görünüm ";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnXls);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Aktarım İşlemleri";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 525);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(890, 24);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlVehicleRequest);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 158);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(890, 367);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(890, 367);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlVehicleRequest;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(872, 351);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // frm_234_AracPlanlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 549);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "frm_234_AracPlanlama";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_234_AracPlanlama";
            this.Load += new System.EventHandler(this.frm_234_AracPlanlama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTMSOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicleRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraGrid.GridControl gridControlVehicleRequest;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVehicleRequest;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnAracRezerveEt;
        private DevExpress.XtraBars.BarButtonItem btnAracAta;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTMSOrders;
        private DevExpress.XtraBars.BarButtonItem btnGeriGonder;
        private DevExpress.XtraBars.BarButtonItem btnFiloPozisyonAta;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnFiloyaGonder;
    }
}
