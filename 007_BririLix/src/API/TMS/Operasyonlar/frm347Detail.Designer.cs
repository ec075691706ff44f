namespace BririLix.API.TMS.Operasyonlar
{
    partial class frm347Detail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm347Detail));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnEvrakEkle = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlVehicleTrackingDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewVehicleTrackingDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicleTrackingDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleTrackingDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnSave,
            this.btnEvrakEkle});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 3;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(722, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Kaydet";
            this.btnSave.Id = 1;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnEvrakEkle
            // 
            this.btnEvrakEkle.Caption = "Evrak Ekle";
            this.btnEvrakEkle.Id = 2;
            this.btnEvrakEkle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEvrakEkle.ImageOptions.SvgImage")));
            this.btnEvrakEkle.Name = "btnEvrakEkle";
            this.btnEvrakEkle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEvrakEkle_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEvrakEkle);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 488);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(722, 24);
            // 
            // gridControlVehicleTrackingDetail
            // 
            this.gridControlVehicleTrackingDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVehicleTrackingDetail.Location = new System.Drawing.Point(0, 132);
            this.gridControlVehicleTrackingDetail.MainView = this.gridViewVehicleTrackingDetail;
            this.gridControlVehicleTrackingDetail.MenuManager = this.ribbon;
            this.gridControlVehicleTrackingDetail.Name = "gridControlVehicleTrackingDetail";
            this.gridControlVehicleTrackingDetail.Size = new System.Drawing.Size(722, 356);
            this.gridControlVehicleTrackingDetail.TabIndex = 4;
            this.gridControlVehicleTrackingDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVehicleTrackingDetail});
            // 
            // gridViewVehicleTrackingDetail
            // 
            this.gridViewVehicleTrackingDetail.GridControl = this.gridControlVehicleTrackingDetail;
            this.gridViewVehicleTrackingDetail.Name = "gridViewVehicleTrackingDetail";
            this.gridViewVehicleTrackingDetail.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewVehicleTrackingDetail.OptionsView.ColumnAutoWidth = false;
            this.gridViewVehicleTrackingDetail.OptionsView.ShowFooter = true;
            this.gridViewVehicleTrackingDetail.OptionsView.ShowGroupPanel = false;
            this.gridViewVehicleTrackingDetail.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewVehicleTrackingDetail_RowCellStyle);
            this.gridViewVehicleTrackingDetail.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewVehicleTrackingDetail_ValidatingEditor);
            // 
            // frm347Detail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(722, 512);
            this.Controls.Add(this.gridControlVehicleTrackingDetail);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm347Detail";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Araç Takip Detay";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicleTrackingDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleTrackingDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridControlVehicleTrackingDetail;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVehicleTrackingDetail;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnEvrakEkle;
    }
}
