namespace BririLix.Evvavo.Anket
{
    partial class frm_1127_toplusonuc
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1127_toplusonuc));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btndetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridcontrol = new DevExpress.XtraGrid.GridControl();
            this.gridview = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockdetay = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridcontroldetay = new DevExpress.XtraGrid.GridControl();
            this.gridviewdetay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnxls = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockdetay.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroldetay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewdetay)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btndetay,
            this.btnxlsx,
            this.btnlistele,
            this.btnxls});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(721, 143);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btndetay
            // 
            this.btndetay.Caption = "Cevap Detayları";
            this.btndetay.Id = 1;
            this.btndetay.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btndetay.ImageOptions.Image")));
            this.btndetay.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btndetay.ImageOptions.LargeImage")));
            this.btndetay.Name = "btndetay";
            this.btndetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndetay_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnxlsx.Id = 2;
            this.btnxlsx.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.Image")));
            this.btnxlsx.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.ImageOptions.LargeImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.AllowTextClipping = false;
            this.ribbonPageGroup1.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btndetay);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxls);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 429);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(721, 31);
            // 
            // gridcontrol
            // 
            this.gridcontrol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontrol.Location = new System.Drawing.Point(0, 143);
            this.gridcontrol.MainView = this.gridview;
            this.gridcontrol.MenuManager = this.ribbon;
            this.gridcontrol.Name = "gridcontrol";
            this.gridcontrol.Size = new System.Drawing.Size(721, 286);
            this.gridcontrol.TabIndex = 2;
            this.gridcontrol.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridview});
            // 
            // gridview
            // 
            this.gridview.GridControl = this.gridcontrol;
            this.gridview.Name = "gridview";
            this.gridview.OptionsBehavior.Editable = false;
            this.gridview.OptionsDetail.EnableMasterViewMode = false;
            this.gridview.OptionsView.ColumnAutoWidth = false;
            this.gridview.OptionsView.ShowAutoFilterRow = true;
            this.gridview.OptionsView.ShowFooter = true;
            this.gridview.OptionsView.ShowGroupPanel = false;
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele";
            this.btnlistele.Id = 3;
            this.btnlistele.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.Image")));
            this.btnlistele.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnlistele.ImageOptions.LargeImage")));
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockdetay});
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
            // dockdetay
            // 
            this.dockdetay.Controls.Add(this.dockPanel1_Container);
            this.dockdetay.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockdetay.FloatLocation = new System.Drawing.Point(179, 272);
            this.dockdetay.FloatSize = new System.Drawing.Size(367, 253);
            this.dockdetay.FloatVertical = true;
            this.dockdetay.ID = new System.Guid("7dcb8492-7d82-42f7-b1f7-beaae4fb9d5c");
            this.dockdetay.Location = new System.Drawing.Point(-32768, -32768);
            this.dockdetay.Name = "dockdetay";
            this.dockdetay.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockdetay.SavedIndex = 0;
            this.dockdetay.Size = new System.Drawing.Size(367, 253);
            this.dockdetay.Text = "Cevap Detayı";
            this.dockdetay.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.gridcontroldetay);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 24);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(359, 225);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // gridcontroldetay
            // 
            this.gridcontroldetay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridcontroldetay.Location = new System.Drawing.Point(0, 0);
            this.gridcontroldetay.MainView = this.gridviewdetay;
            this.gridcontroldetay.MenuManager = this.ribbon;
            this.gridcontroldetay.Name = "gridcontroldetay";
            this.gridcontroldetay.Size = new System.Drawing.Size(359, 225);
            this.gridcontroldetay.TabIndex = 0;
            this.gridcontroldetay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewdetay});
            // 
            // gridviewdetay
            // 
            this.gridviewdetay.GridControl = this.gridcontroldetay;
            this.gridviewdetay.Name = "gridviewdetay";
            this.gridviewdetay.OptionsBehavior.Editable = false;
            this.gridviewdetay.OptionsView.ColumnAutoWidth = false;
            this.gridviewdetay.OptionsView.ShowFooter = true;
            this.gridviewdetay.OptionsView.ShowGroupPanel = false;
            // 
            // btnxls
            // 
            this.btnxls.Caption = "Excele Aktar (.xls)";
            this.btnxls.Id = 4;
            this.btnxls.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnxls.ImageOptions.Image")));
            this.btnxls.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnxls.ImageOptions.LargeImage")));
            this.btnxls.Name = "btnxls";
            this.btnxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxls_ItemClick);
            // 
            // frm_1127_toplusonuc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 460);
            this.Controls.Add(this.gridcontrol);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_1127_toplusonuc";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Sınav Toplu Sonuç";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridcontrol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridview)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockdetay.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridcontroldetay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewdetay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btndetay;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraGrid.GridControl gridcontrol;
        private DevExpress.XtraGrid.Views.Grid.GridView gridview;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockdetay;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl gridcontroldetay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewdetay;
        private DevExpress.XtraBars.BarButtonItem btnxls;
    }
}
