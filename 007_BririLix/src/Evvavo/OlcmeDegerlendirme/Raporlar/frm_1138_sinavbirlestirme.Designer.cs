namespace BririLix.Evvavo.OlcmeDegerlendirme.Raporlar
{
    partial class frm_1138_sinavbirlestirme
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_1138_sinavbirlestirme));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pagesinav = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSinav = new DevExpress.XtraGrid.GridControl();
            this.gridViewSinav = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pagepivot = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pivotGridControl = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pagegrid = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btntumunusec = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunukaldir = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagesinav.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSinav)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSinav)).BeginInit();
            this.pagepivot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl)).BeginInit();
            this.pagegrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnlistele,
            this.btnxlsx,
            this.btntumunusec,
            this.btntumunukaldir});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(635, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Listele";
            this.btnlistele.Id = 1;
            this.btnlistele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnlistele.ImageOptions.SvgImage")));
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar";
            this.btnxlsx.Id = 2;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunusec);
            this.ribbonPageGroup1.ItemLinks.Add(this.btntumunukaldir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 499);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(635, 24);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 158);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pagesinav;
            this.xtraTabControl1.Size = new System.Drawing.Size(635, 341);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagesinav,
            this.pagepivot,
            this.pagegrid});
            // 
            // pagesinav
            // 
            this.pagesinav.Controls.Add(this.gridControlSinav);
            this.pagesinav.Name = "pagesinav";
            this.pagesinav.Size = new System.Drawing.Size(633, 316);
            this.pagesinav.Text = "Sınav Seçimi";
            // 
            // gridControlSinav
            // 
            this.gridControlSinav.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSinav.Location = new System.Drawing.Point(0, 0);
            this.gridControlSinav.MainView = this.gridViewSinav;
            this.gridControlSinav.MenuManager = this.ribbon;
            this.gridControlSinav.Name = "gridControlSinav";
            this.gridControlSinav.Size = new System.Drawing.Size(633, 316);
            this.gridControlSinav.TabIndex = 0;
            this.gridControlSinav.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSinav});
            // 
            // gridViewSinav
            // 
            this.gridViewSinav.GridControl = this.gridControlSinav;
            this.gridViewSinav.Name = "gridViewSinav";
            this.gridViewSinav.OptionsView.ShowAutoFilterRow = true;
            this.gridViewSinav.OptionsView.ShowGroupPanel = false;
            // 
            // pagepivot
            // 
            this.pagepivot.Controls.Add(this.splitContainerControl1);
            this.pagepivot.Name = "pagepivot";
            this.pagepivot.Size = new System.Drawing.Size(633, 316);
            this.pagepivot.Text = "Pivot";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.pivotGridControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(633, 316);
            this.splitContainerControl1.SplitterPosition = 320;
            this.splitContainerControl1.TabIndex = 1;
            // 
            // pivotGridControl
            // 
            this.pivotGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl.MenuManager = this.ribbon;
            this.pivotGridControl.Name = "pivotGridControl";
            this.pivotGridControl.Size = new System.Drawing.Size(303, 316);
            this.pivotGridControl.TabIndex = 0;
            this.pivotGridControl.ShowingCustomizationForm += new DevExpress.XtraPivotGrid.CustomizationFormShowingEventHandler(this.pivotGridControl_ShowingCustomizationForm);
            // 
            // pagegrid
            // 
            this.pagegrid.Controls.Add(this.gridControlData);
            this.pagegrid.Name = "pagegrid";
            this.pagegrid.Size = new System.Drawing.Size(633, 316);
            this.pagegrid.Text = "Data";
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.MenuManager = this.ribbon;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(633, 316);
            this.gridControlData.TabIndex = 0;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            // 
            // btntumunusec
            // 
            this.btntumunusec.Caption = "Tümünü Seç";
            this.btntumunusec.Id = 3;
            this.btntumunusec.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntumunusec.ImageOptions.SvgImage")));
            this.btntumunusec.Name = "btntumunusec";
            this.btntumunusec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunusec_ItemClick);
            // 
            // btntumunukaldir
            // 
            this.btntumunukaldir.Caption = "Tümünü Kaldır";
            this.btntumunukaldir.Id = 4;
            this.btntumunukaldir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntumunukaldir.ImageOptions.SvgImage")));
            this.btntumunukaldir.Name = "btntumunukaldir";
            this.btntumunukaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunukaldir_ItemClick);
            // 
            // frm_1138_sinavbirlestirme
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 523);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_1138_sinavbirlestirme";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_1138_sinavbirlestirme";
            this.Load += new System.EventHandler(this.frm_1138_sinavbirlestirme_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagesinav.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSinav)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSinav)).EndInit();
            this.pagepivot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl)).EndInit();
            this.pagegrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagesinav;
        private DevExpress.XtraGrid.GridControl gridControlSinav;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSinav;
        private DevExpress.XtraTab.XtraTabPage pagepivot;
        private DevExpress.XtraTab.XtraTabPage pagegrid;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl;
        private DevExpress.XtraBars.BarButtonItem btntumunusec;
        private DevExpress.XtraBars.BarButtonItem btntumunukaldir;
    }
}
