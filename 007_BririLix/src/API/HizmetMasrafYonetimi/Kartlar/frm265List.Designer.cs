namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    partial class frm265List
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm265List));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlExpenseAccountVehicleWorkingTypes = new DevExpress.XtraGrid.GridControl();
            this.gridViewExpenseAccountVehicleWorkingTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExpenseAccountVehicleWorkingTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExpenseAccountVehicleWorkingTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnKaydet,
            this.barButtonItem3});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 4;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(663, 132);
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
            // btnKaydet
            // 
            this.btnKaydet.Caption = "Kaydet";
            this.btnKaydet.Id = 2;
            this.btnKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaydet.ImageOptions.SvgImage")));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaydet_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Sil";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.barButtonItem3.Name = "barButtonItem3";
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnKaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem3);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 514);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(663, 24);
            // 
            // gridControlExpenseAccountVehicleWorkingTypes
            // 
            this.gridControlExpenseAccountVehicleWorkingTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlExpenseAccountVehicleWorkingTypes.Location = new System.Drawing.Point(0, 132);
            this.gridControlExpenseAccountVehicleWorkingTypes.MainView = this.gridViewExpenseAccountVehicleWorkingTypes;
            this.gridControlExpenseAccountVehicleWorkingTypes.MenuManager = this.ribbon;
            this.gridControlExpenseAccountVehicleWorkingTypes.Name = "gridControlExpenseAccountVehicleWorkingTypes";
            this.gridControlExpenseAccountVehicleWorkingTypes.Size = new System.Drawing.Size(663, 382);
            this.gridControlExpenseAccountVehicleWorkingTypes.TabIndex = 2;
            this.gridControlExpenseAccountVehicleWorkingTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExpenseAccountVehicleWorkingTypes});
            // 
            // gridViewExpenseAccountVehicleWorkingTypes
            // 
            this.gridViewExpenseAccountVehicleWorkingTypes.GridControl = this.gridControlExpenseAccountVehicleWorkingTypes;
            this.gridViewExpenseAccountVehicleWorkingTypes.Name = "gridViewExpenseAccountVehicleWorkingTypes";
            this.gridViewExpenseAccountVehicleWorkingTypes.OptionsView.ShowGroupPanel = false;
            // 
            // frm265List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 538);
            this.Controls.Add(this.gridControlExpenseAccountVehicleWorkingTypes);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm265List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm265List";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExpenseAccountVehicleWorkingTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExpenseAccountVehicleWorkingTypes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridControlExpenseAccountVehicleWorkingTypes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewExpenseAccountVehicleWorkingTypes;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnKaydet;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
    }
}
