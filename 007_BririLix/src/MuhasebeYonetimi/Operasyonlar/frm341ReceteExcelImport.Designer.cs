namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    partial class frm341ReceteExcelImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm341ReceteExcelImport));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.lblToplamSure = new DevExpress.XtraBars.BarHeaderItem();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnCSVImport = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlReceteImport = new DevExpress.XtraGrid.GridControl();
            this.gridViewReceteImport = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReceteImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReceteImport)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.lblToplamSure,
            this.btnKaydet,
            this.btnCSVImport});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 6;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1112, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // lblToplamSure
            // 
            this.lblToplamSure.Id = 3;
            this.lblToplamSure.Name = "lblToplamSure";
            // 
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 4;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // btnCSVImport
            // 
            this.btnCSVImport.Caption = "Reçete  Dosyasını Yükle";
            this.btnCSVImport.Id = 5;
            this.btnCSVImport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCSVImport.ImageOptions.SvgImage")));
            this.btnCSVImport.Name = "btnCSVImport";
            this.btnCSVImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCSVImport_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCSVImport);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lblToplamSure);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 851);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1112, 36);
            // 
            // gridControlReceteImport
            // 
            this.gridControlReceteImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlReceteImport.Location = new System.Drawing.Point(0, 193);
            this.gridControlReceteImport.MainView = this.gridViewReceteImport;
            this.gridControlReceteImport.MenuManager = this.ribbon;
            this.gridControlReceteImport.Name = "gridControlReceteImport";
            this.gridControlReceteImport.Size = new System.Drawing.Size(1112, 658);
            this.gridControlReceteImport.TabIndex = 2;
            this.gridControlReceteImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReceteImport});
            // 
            // gridViewReceteImport
            // 
            this.gridViewReceteImport.GridControl = this.gridControlReceteImport;
            this.gridViewReceteImport.Name = "gridViewReceteImport";
            this.gridViewReceteImport.OptionsBehavior.Editable = false;
            this.gridViewReceteImport.OptionsView.ColumnAutoWidth = false;
            this.gridViewReceteImport.OptionsView.ShowAutoFilterRow = true;
            this.gridViewReceteImport.OptionsView.ShowFooter = true;
            this.gridViewReceteImport.OptionsView.ShowGroupPanel = false;
            // 
            // frm341ReceteExcelImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1112, 887);
            this.Controls.Add(this.gridControlReceteImport);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm341ReceteExcelImport";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Master Reçete Import";
            this.Load += new System.EventHandler(this.frm341ReceteExcelImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReceteImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReceteImport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridControlReceteImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReceteImport;
        private DevExpress.XtraBars.BarHeaderItem lblToplamSure;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraBars.BarButtonItem btnCSVImport;
    }
}
