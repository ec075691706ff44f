namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    partial class frm_132_ltsentegrasyon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_132_ltsentegrasyon));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btntemizle = new DevExpress.XtraBars.BarButtonItem();
            this.btnkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnyapistir = new DevExpress.XtraBars.BarButtonItem();
            this.btncaripaste = new DevExpress.XtraBars.BarButtonItem();
            this.btncarikaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btncaritemizle = new DevExpress.XtraBars.BarButtonItem();
            this.btnsiparisxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btncarixlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnddstemizle = new DevExpress.XtraBars.BarButtonItem();
            this.btnddskaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnddsyapistir = new DevExpress.XtraBars.BarButtonItem();
            this.btnddsexcelaktar = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageSiparis = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageCari = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageDDS = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gcData = new DevExpress.XtraGrid.GridControl();
            this.gwData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pagesiparis = new DevExpress.XtraTab.XtraTabPage();
            this.pagecari = new DevExpress.XtraTab.XtraTabPage();
            this.gcCari = new DevExpress.XtraGrid.GridControl();
            this.gwCari = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pagedds = new DevExpress.XtraTab.XtraTabPage();
            this.gcDds = new DevExpress.XtraGrid.GridControl();
            this.gwDds = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagesiparis.SuspendLayout();
            this.pagecari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwCari)).BeginInit();
            this.pagedds.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwDds)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btntemizle,
            this.btnkaydet,
            this.btnyapistir,
            this.btncaripaste,
            this.btncarikaydet,
            this.btncaritemizle,
            this.btnsiparisxlsx,
            this.btncarixlsx,
            this.btnddstemizle,
            this.btnddskaydet,
            this.btnddsyapistir,
            this.btnddsexcelaktar});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 13;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageSiparis,
            this.ribbonPageCari,
            this.ribbonPageDDS});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1032, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btntemizle
            // 
            this.btntemizle.Caption = "Temizle";
            this.btntemizle.Id = 1;
            this.btntemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntemizle.ImageOptions.SvgImage")));
            this.btntemizle.Name = "btntemizle";
            this.btntemizle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntemizle_ItemClick);
            // 
            // btnkaydet
            // 
            this.btnkaydet.Caption = "Kaydet";
            this.btnkaydet.Id = 2;
            this.btnkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkaydet.ImageOptions.SvgImage")));
            this.btnkaydet.Name = "btnkaydet";
            this.btnkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkaydet_ItemClick);
            // 
            // btnyapistir
            // 
            this.btnyapistir.Caption = "Yapıştır";
            this.btnyapistir.Id = 3;
            this.btnyapistir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyapistir.ImageOptions.SvgImage")));
            this.btnyapistir.Name = "btnyapistir";
            this.btnyapistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyapistir_ItemClick);
            // 
            // btncaripaste
            // 
            this.btncaripaste.Caption = "Cari Yapıştır";
            this.btncaripaste.Id = 4;
            this.btncaripaste.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btncaripaste.ImageOptions.SvgImage")));
            this.btncaripaste.Name = "btncaripaste";
            this.btncaripaste.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btncaripaste_ItemClick);
            // 
            // btncarikaydet
            // 
            this.btncarikaydet.Caption = "Cari Kaydet";
            this.btncarikaydet.Id = 5;
            this.btncarikaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btncarikaydet.ImageOptions.SvgImage")));
            this.btncarikaydet.Name = "btncarikaydet";
            this.btncarikaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btncarikaydet_ItemClick);
            // 
            // btncaritemizle
            // 
            this.btncaritemizle.Caption = "Temizle";
            this.btncaritemizle.Id = 6;
            this.btncaritemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btncaritemizle.ImageOptions.SvgImage")));
            this.btncaritemizle.Name = "btncaritemizle";
            this.btncaritemizle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btncaritemizle_ItemClick);
            // 
            // btnsiparisxlsx
            // 
            this.btnsiparisxlsx.Caption = "Excele Aktar";
            this.btnsiparisxlsx.Id = 7;
            this.btnsiparisxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsiparisxlsx.ImageOptions.SvgImage")));
            this.btnsiparisxlsx.Name = "btnsiparisxlsx";
            this.btnsiparisxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btncarixlsx
            // 
            this.btncarixlsx.Caption = "Excele Aktar";
            this.btncarixlsx.Id = 8;
            this.btncarixlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btncarixlsx.ImageOptions.SvgImage")));
            this.btncarixlsx.Name = "btncarixlsx";
            this.btncarixlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btncarixlsx_ItemClick);
            // 
            // btnddstemizle
            // 
            this.btnddstemizle.Caption = "Temizle";
            this.btnddstemizle.Id = 9;
            this.btnddstemizle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnddstemizle.ImageOptions.SvgImage")));
            this.btnddstemizle.Name = "btnddstemizle";
            this.btnddstemizle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnddstemizle_ItemClick);
            // 
            // btnddskaydet
            // 
            this.btnddskaydet.Caption = "Kaydet";
            this.btnddskaydet.Id = 10;
            this.btnddskaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnddskaydet.ImageOptions.SvgImage")));
            this.btnddskaydet.Name = "btnddskaydet";
            this.btnddskaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnddskaydet_ItemClick);
            // 
            // btnddsyapistir
            // 
            this.btnddsyapistir.Caption = "Yapıştır";
            this.btnddsyapistir.Id = 11;
            this.btnddsyapistir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnddsyapistir.ImageOptions.SvgImage")));
            this.btnddsyapistir.Name = "btnddsyapistir";
            this.btnddsyapistir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnddsyapistir_ItemClick);
            // 
            // btnddsexcelaktar
            // 
            this.btnddsexcelaktar.Caption = "Excele Aktar";
            this.btnddsexcelaktar.Id = 12;
            this.btnddsexcelaktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnddsexcelaktar.ImageOptions.SvgImage")));
            this.btnddsexcelaktar.Name = "btnddsexcelaktar";
            this.btnddsexcelaktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnddsexcelaktar_ItemClick);
            // 
            // ribbonPageSiparis
            // 
            this.ribbonPageSiparis.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPageSiparis.Name = "ribbonPageSiparis";
            this.ribbonPageSiparis.Text = "Sipariş Aktarım";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btntemizle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnkaydet);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyapistir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsiparisxlsx);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageCari
            // 
            this.ribbonPageCari.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPageCari.Name = "ribbonPageCari";
            this.ribbonPageCari.Text = "Cari Kart Aktarım";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btncaritemizle);
            this.ribbonPageGroup3.ItemLinks.Add(this.btncarikaydet);
            this.ribbonPageGroup3.ItemLinks.Add(this.btncaripaste);
            this.ribbonPageGroup3.ItemLinks.Add(this.btncarixlsx);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "İşlemler";
            // 
            // ribbonPageDDS
            // 
            this.ribbonPageDDS.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPageDDS.Name = "ribbonPageDDS";
            this.ribbonPageDDS.Text = "Mikro DDS";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnddstemizle);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnddskaydet);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnddsyapistir);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnddsexcelaktar);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "İşlemler";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 624);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1032, 24);
            // 
            // gcData
            // 
            this.gcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcData.Location = new System.Drawing.Point(0, 0);
            this.gcData.MainView = this.gwData;
            this.gcData.MenuManager = this.ribbon;
            this.gcData.Name = "gcData";
            this.gcData.Size = new System.Drawing.Size(1030, 441);
            this.gcData.TabIndex = 2;
            this.gcData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwData});
            // 
            // gwData
            // 
            this.gwData.GridControl = this.gcData;
            this.gwData.Name = "gwData";
            this.gwData.OptionsBehavior.Editable = false;
            this.gwData.OptionsView.ColumnAutoWidth = false;
            this.gwData.OptionsView.ShowFooter = true;
            this.gwData.OptionsView.ShowGroupPanel = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 158);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pagesiparis;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(1032, 466);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pagesiparis,
            this.pagecari,
            this.pagedds});
            // 
            // pagesiparis
            // 
            this.pagesiparis.Controls.Add(this.gcData);
            this.pagesiparis.Name = "pagesiparis";
            this.pagesiparis.Size = new System.Drawing.Size(1030, 441);
            this.pagesiparis.Text = "Sipariş Aktarım";
            // 
            // pagecari
            // 
            this.pagecari.Controls.Add(this.gcCari);
            this.pagecari.Name = "pagecari";
            this.pagecari.PageVisible = false;
            this.pagecari.Size = new System.Drawing.Size(1030, 441);
            this.pagecari.Text = "Cari Kart Aktarım";
            // 
            // gcCari
            // 
            this.gcCari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCari.Location = new System.Drawing.Point(0, 0);
            this.gcCari.MainView = this.gwCari;
            this.gcCari.MenuManager = this.ribbon;
            this.gcCari.Name = "gcCari";
            this.gcCari.Size = new System.Drawing.Size(1030, 441);
            this.gcCari.TabIndex = 3;
            this.gcCari.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwCari});
            // 
            // gwCari
            // 
            this.gwCari.GridControl = this.gcCari;
            this.gwCari.Name = "gwCari";
            this.gwCari.OptionsBehavior.Editable = false;
            this.gwCari.OptionsView.ColumnAutoWidth = false;
            this.gwCari.OptionsView.ShowFooter = true;
            this.gwCari.OptionsView.ShowGroupPanel = false;
            // 
            // pagedds
            // 
            this.pagedds.Controls.Add(this.gcDds);
            this.pagedds.Name = "pagedds";
            this.pagedds.Size = new System.Drawing.Size(1030, 441);
            this.pagedds.Text = "Mikro DDS Aktarım";
            // 
            // gcDds
            // 
            this.gcDds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDds.Location = new System.Drawing.Point(0, 0);
            this.gcDds.MainView = this.gwDds;
            this.gcDds.MenuManager = this.ribbon;
            this.gcDds.Name = "gcDds";
            this.gcDds.Size = new System.Drawing.Size(1030, 441);
            this.gcDds.TabIndex = 3;
            this.gcDds.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwDds});
            // 
            // gwDds
            // 
            this.gwDds.GridControl = this.gcDds;
            this.gwDds.Name = "gwDds";
            this.gwDds.OptionsBehavior.Editable = false;
            this.gwDds.OptionsView.ColumnAutoWidth = false;
            this.gwDds.OptionsView.ShowFooter = true;
            this.gwDds.OptionsView.ShowGroupPanel = false;
            // 
            // frm_132_ltsentegrasyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 648);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_132_ltsentegrasyon";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_132_ltsentegrasyon";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagesiparis.ResumeLayout(false);
            this.pagecari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwCari)).EndInit();
            this.pagedds.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwDds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageSiparis;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btntemizle;
        private DevExpress.XtraBars.BarButtonItem btnkaydet;
        private DevExpress.XtraBars.BarButtonItem btnyapistir;
        private DevExpress.XtraGrid.GridControl gcData;
        private DevExpress.XtraGrid.Views.Grid.GridView gwData;
        private DevExpress.XtraBars.BarButtonItem btncaripaste;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pagesiparis;
        private DevExpress.XtraTab.XtraTabPage pagecari;
        private DevExpress.XtraBars.BarButtonItem btncarikaydet;
        private DevExpress.XtraGrid.GridControl gcCari;
        private DevExpress.XtraGrid.Views.Grid.GridView gwCari;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageCari;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btncaritemizle;
        private DevExpress.XtraBars.BarButtonItem btnsiparisxlsx;
        private DevExpress.XtraBars.BarButtonItem btncarixlsx;
        private DevExpress.XtraBars.BarButtonItem btnddstemizle;
        private DevExpress.XtraBars.BarButtonItem btnddskaydet;
        private DevExpress.XtraBars.BarButtonItem btnddsyapistir;
        private DevExpress.XtraBars.BarButtonItem btnddsexcelaktar;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageDDS;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTab.XtraTabPage pagedds;
        private DevExpress.XtraGrid.GridControl gcDds;
        private DevExpress.XtraGrid.Views.Grid.GridView gwDds;
    }
}
