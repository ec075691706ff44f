namespace BririLix.TMS.Operasyon
{
    partial class frm_269_FiloAracPlanlama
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_269_FiloAracPlanlama));
            this.gridViewTMSOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlVehicleRequest = new DevExpress.XtraGrid.GridControl();
            this.gridViewVehicleRequest = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnGorunumKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnGorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnFiloPozisyonAta = new DevExpress.XtraBars.BarButtonItem();
            this.btnFiloyaGonder = new DevExpress.XtraBars.BarButtonItem();
            this.btnGeriGonder = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTMSOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicleRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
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
            this.gridControlVehicleRequest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVehicleRequest.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridLevelNode1.LevelTemplate = this.gridViewTMSOrders;
            gridLevelNode1.RelationName = "TMSOrders";
            this.gridControlVehicleRequest.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlVehicleRequest.Location = new System.Drawing.Point(0, 132);
            this.gridControlVehicleRequest.MainView = this.gridViewVehicleRequest;
            this.gridControlVehicleRequest.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlVehicleRequest.MenuManager = this.ribbon;
            this.gridControlVehicleRequest.Name = "gridControlVehicleRequest";
            this.gridControlVehicleRequest.Size = new System.Drawing.Size(750, 437);
            this.gridControlVehicleRequest.TabIndex = 5;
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
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnGorunumKaydet,
            this.btnGorunumSil,
            this.btnXls,
            this.btnXlsx,
            this.btnFiloPozisyonAta,
            this.btnFiloyaGonder,
            this.btnGeriGonder});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(750, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnGorunumKaydet
            // 
            this.btnGorunumKaydet.Caption = "Görünüm Kaydet";
            this.btnGorunumKaydet.Id = 2;
            this.btnGorunumKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGorunumKaydet.ImageOptions.SvgImage")));
            this.btnGorunumKaydet.Name = "btnGorunumKaydet";
            this.btnGorunumKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGorunumKaydet_ItemClick);
            // 
            // btnGorunumSil
            // 
            this.btnGorunumSil.Caption = "Görünüm Sil";
            this.btnGorunumSil.Id = 3;
            this.btnGorunumSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGorunumSil.ImageOptions.SvgImage")));
            this.btnGorunumSil.Name = "btnGorunumSil";
            this.btnGorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGorunumSil_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar (.xls)";
            this.btnXls.Id = 4;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar (.xlsx)";
            this.btnXlsx.Id = 5;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnFiloPozisyonAta
            // 
            this.btnFiloPozisyonAta.Caption = "Filo Pozisyon Ata";
            this.btnFiloPozisyonAta.Id = 6;
            this.btnFiloPozisyonAta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFiloPozisyonAta.ImageOptions.SvgImage")));
            this.btnFiloPozisyonAta.Name = "btnFiloPozisyonAta";
            this.btnFiloPozisyonAta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiloPozisyonAta_ItemClick);
            // 
            // btnFiloyaGonder
            // 
            this.btnFiloyaGonder.Caption = "Spot Araç Planlamaya Gönder";
            this.btnFiloyaGonder.Id = 7;
            this.btnFiloyaGonder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFiloyaGonder.ImageOptions.SvgImage")));
            this.btnFiloyaGonder.Name = "btnFiloyaGonder";
            this.btnFiloyaGonder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiloyaGonder_ItemClick);
            // 
            // btnGeriGonder
            // 
            this.btnGeriGonder.Caption = "Kamyonlaştırmaya Geri Gönder";
            this.btnGeriGonder.Id = 8;
            this.btnGeriGonder.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.btnGeriGonder.Name = "btnGeriGonder";
            this.btnGeriGonder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGeriGonder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeriGonder_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFiloPozisyonAta);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFiloyaGonder);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGeriGonder);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnGorunumKaydet);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnGorunumSil);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Görünüm";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnXls);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Aktarım";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 569);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(750, 24);
            // 
            // frm_269_FiloAracPlanlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 593);
            this.Controls.Add(this.gridControlVehicleRequest);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_269_FiloAracPlanlama";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_269_FiloAracPlanlama";
            this.Load += new System.EventHandler(this.frm_269_FiloAracPlanlama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTMSOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicleRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridControlVehicleRequest;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTMSOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVehicleRequest;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnGorunumKaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnGorunumSil;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraBars.BarButtonItem btnFiloPozisyonAta;
        private DevExpress.XtraBars.BarButtonItem btnFiloyaGonder;
        private DevExpress.XtraBars.BarButtonItem btnGeriGonder;
    }
}
