namespace BririLix.Valtavo.Kartlar
{
    partial class frm_402_MarkaTanitimListe
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_402_MarkaTanitimListe));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveView = new DevExpress.XtraBars.BarButtonItem();
            this.btnxls = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlBrands = new DevExpress.XtraGrid.GridControl();
            this.gridViewBrands = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelControlHeader = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBrands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBrands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            this.panelControlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnAdd,
            this.barButtonItem2,
            this.btnListele,
            this.barButtonItem4,
            this.barButtonItem5,
            this.btnxlsx,
            this.btnDelView,
            this.btnDel,
            this.barButtonItem1,
            this.btnSaveView,
            this.btnxls});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.ShowOnMultiplePages;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1216, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Yeni Marka Ekle";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = global::BririLix.Properties.Resources.addparagraphtotableofcontents;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 4;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Id = 6;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Id = 8;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnxlsx.Id = 9;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btnDelView
            // 
            this.btnDelView.Caption = "Görünüm Sil";
            this.btnDelView.Id = 12;
            this.btnDelView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelView.ImageOptions.SvgImage")));
            this.btnDelView.Name = "btnDelView";
            this.btnDelView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelView_ItemClick);
            // 
            // btnDel
            // 
            this.btnDel.Caption = "Sil";
            this.btnDel.Id = 13;
            this.btnDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDel.ImageOptions.SvgImage")));
            this.btnDel.Name = "btnDel";
            this.btnDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDel_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 14;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnSaveView
            // 
            this.btnSaveView.Caption = "Görünüm Kaydet";
            this.btnSaveView.Id = 5;
            this.btnSaveView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveView.ImageOptions.SvgImage")));
            this.btnSaveView.Name = "btnSaveView";
            this.btnSaveView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveView_ItemClick);
            // 
            // btnxls
            // 
            this.btnxls.Caption = "Excele Aktar(.xls)";
            this.btnxls.Id = 16;
            this.btnxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxls.ImageOptions.SvgImage")));
            this.btnxls.Name = "btnxls";
            this.btnxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxls_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxls);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnSaveView);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnDelView);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Görünüm";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 991);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1216, 36);
            // 
            // gridControlBrands
            // 
            this.gridControlBrands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBrands.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlBrands.Location = new System.Drawing.Point(0, 281);
            this.gridControlBrands.MainView = this.gridViewBrands;
            this.gridControlBrands.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlBrands.Name = "gridControlBrands";
            this.gridControlBrands.Size = new System.Drawing.Size(1216, 746);
            this.gridControlBrands.TabIndex = 16;
            this.gridControlBrands.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBrands});
            // 
            // gridViewBrands
            // 
            this.gridViewBrands.DetailHeight = 512;
            this.gridViewBrands.FixedLineWidth = 3;
            this.gridViewBrands.GridControl = this.gridControlBrands;
            this.gridViewBrands.Name = "gridViewBrands";
            this.gridViewBrands.OptionsView.ColumnAutoWidth = false;
            this.gridViewBrands.OptionsView.ShowAutoFilterRow = true;
            this.gridViewBrands.OptionsView.ShowGroupPanel = false;
            this.gridViewBrands.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gridViewBrands_MasterRowExpanded);
            // 
            // panelControlHeader
            // 
            this.panelControlHeader.Controls.Add(this.labelControlHeader);
            this.panelControlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlHeader.Location = new System.Drawing.Point(0, 193);
            this.panelControlHeader.Margin = new System.Windows.Forms.Padding(4);
            this.panelControlHeader.Name = "panelControlHeader";
            this.panelControlHeader.Size = new System.Drawing.Size(1216, 88);
            this.panelControlHeader.TabIndex = 19;
            // 
            // labelControlHeader
            // 
            this.labelControlHeader.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.labelControlHeader.Appearance.ForeColor = System.Drawing.Color.Teal;
            this.labelControlHeader.Appearance.Options.UseFont = true;
            this.labelControlHeader.Appearance.Options.UseForeColor = true;
            this.labelControlHeader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControlHeader.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlHeader.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlHeader.ImageOptions.SvgImage")));
            this.labelControlHeader.Location = new System.Drawing.Point(2, 24);
            this.labelControlHeader.Margin = new System.Windows.Forms.Padding(4);
            this.labelControlHeader.Name = "labelControlHeader";
            this.labelControlHeader.Padding = new System.Windows.Forms.Padding(30, 0, 0, 10);
            this.labelControlHeader.Size = new System.Drawing.Size(270, 62);
            this.labelControlHeader.TabIndex = 0;
            this.labelControlHeader.Text = "Marka Kartı Listesi";
            // 
            // frm_402_MarkaTanitimListe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1216, 1027);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.gridControlBrands);
            this.Controls.Add(this.panelControlHeader);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm_402_MarkaTanitimListe";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_402_MarkaTanitimListe";
            this.Load += new System.EventHandler(this.frm_402_MarkaTanitimListe_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBrands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBrands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).EndInit();
            this.panelControlHeader.ResumeLayout(false);
            this.panelControlHeader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraGrid.GridControl gridControlBrands;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBrands;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraBars.BarButtonItem btnxls;
        private DevExpress.XtraBars.BarButtonItem btnDelView;
        private DevExpress.XtraBars.BarButtonItem btnDel;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.LabelControl labelControlHeader;
        private DevExpress.XtraBars.BarButtonItem btnSaveView;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
    }
}
