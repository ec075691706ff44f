namespace BririLix.Entegrasyon
{
    partial class frm466List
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm466List));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnList = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnDel = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelView = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageAktarım = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gcCampaigns = new DevExpress.XtraGrid.GridControl();
            this.gvCampaigns = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelControlHeader = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCampaigns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCampaigns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlHeader)).BeginInit();
            this.panelControlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnList,
            this.btnAdd,
            this.btnDel,
            this.btnXlsx,
            this.btnXls,
            this.btnSaveView,
            this.btnDelView});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 8;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(977, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnList
            // 
            this.btnList.Caption = "Listele";
            this.btnList.Id = 1;
            this.btnList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnList.ImageOptions.SvgImage")));
            this.btnList.Name = "btnList";
            this.btnList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnList_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Yeni Kayıt Ekle";
            this.btnAdd.Id = 2;
            this.btnAdd.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAdd.ImageOptions.SvgImage")));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnDel
            // 
            this.btnDel.Caption = "Sil";
            this.btnDel.Id = 3;
            this.btnDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDel.ImageOptions.SvgImage")));
            this.btnDel.Name = "btnDel";
            this.btnDel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDel_ItemClick);
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnXlsx.Id = 4;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar(.xls)";
            this.btnXls.Id = 5;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // btnSaveView
            // 
            this.btnSaveView.Caption = "Görünüm Kaydet";
            this.btnSaveView.Id = 6;
            this.btnSaveView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveView.ImageOptions.SvgImage")));
            this.btnSaveView.Name = "btnSaveView";
            this.btnSaveView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveView_ItemClick);
            // 
            // btnDelView
            // 
            this.btnDelView.Caption = "Görünüm Sil";
            this.btnDelView.Id = 7;
            this.btnDelView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelView.ImageOptions.SvgImage")));
            this.btnDelView.Name = "btnDelView";
            this.btnDelView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelView_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageAktarım,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnList);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageAktarım
            // 
            this.ribbonPageAktarım.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageAktarım.ItemLinks.Add(this.btnXls);
            this.ribbonPageAktarım.Name = "ribbonPageAktarım";
            this.ribbonPageAktarım.Text = "Aktarım";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSaveView);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDelView);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Görünüm";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 538);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(977, 24);
            // 
            // gcCampaigns
            // 
            this.gcCampaigns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCampaigns.Location = new System.Drawing.Point(0, 192);
            this.gcCampaigns.MainView = this.gvCampaigns;
            this.gcCampaigns.MenuManager = this.ribbon;
            this.gcCampaigns.Name = "gcCampaigns";
            this.gcCampaigns.Size = new System.Drawing.Size(977, 346);
            this.gcCampaigns.TabIndex = 2;
            this.gcCampaigns.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCampaigns});
            // 
            // gvCampaigns
            // 
            this.gvCampaigns.GridControl = this.gcCampaigns;
            this.gvCampaigns.Name = "gvCampaigns";
            this.gvCampaigns.OptionsView.ShowAutoFilterRow = true;
            this.gvCampaigns.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlHeader
            // 
            this.panelControlHeader.Controls.Add(this.labelControlHeader);
            this.panelControlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlHeader.Location = new System.Drawing.Point(0, 132);
            this.panelControlHeader.Name = "panelControlHeader";
            this.panelControlHeader.Size = new System.Drawing.Size(977, 60);
            this.panelControlHeader.TabIndex = 5;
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
            this.labelControlHeader.Location = new System.Drawing.Point(2, 15);
            this.labelControlHeader.Name = "labelControlHeader";
            this.labelControlHeader.Padding = new System.Windows.Forms.Padding(20, 0, 0, 7);
            this.labelControlHeader.Size = new System.Drawing.Size(245, 43);
            this.labelControlHeader.TabIndex = 0;
            this.labelControlHeader.Text = "Kampanya Promosyon Listesi";
            // 
            // frm466List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 562);
            this.Controls.Add(this.gcCampaigns);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.panelControlHeader);
            this.Controls.Add(this.ribbon);
            this.Name = "frm466List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm466List";
            this.Load += new System.EventHandler(this.frm466List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCampaigns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCampaigns)).EndInit();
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
        private DevExpress.XtraGrid.GridControl gcCampaigns;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCampaigns;
        private DevExpress.XtraBars.BarButtonItem btnList;
        private DevExpress.XtraEditors.PanelControl panelControlHeader;
        private DevExpress.XtraEditors.LabelControl labelControlHeader;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnDel;
        private DevExpress.XtraBars.BarButtonItem btnXlsx;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageAktarım;
        private DevExpress.XtraBars.BarButtonItem btnXls;
        private DevExpress.XtraBars.BarButtonItem btnSaveView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnDelView;


    }
}
