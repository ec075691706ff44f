namespace BririLix.API.TMS.Evraklar
{
    partial class frm_377_ValtavoNavlunList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_377_ValtavoNavlunList));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnYeniKayit = new DevExpress.XtraBars.BarButtonItem();
            this.btnListelePasif = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumPasifkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumPasifSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnDüzenle = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsi = new DevExpress.XtraBars.BarButtonItem();
            this.btnHicBiri = new DevExpress.XtraBars.BarButtonItem();
            this.btnTersi = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcel = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcelPasif = new DevExpress.XtraBars.BarButtonItem();
            this.btnSil = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageAktif = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlListAktif = new DevExpress.XtraGrid.GridControl();
            this.gridViewListAktif = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pagePasif = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.gridControlListPasif = new DevExpress.XtraGrid.GridControl();
            this.gridViewListPasif = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageAktif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListAktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListAktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.pagePasif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListPasif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnListele,
            this.btnYeniKayit,
            this.btnListelePasif,
            this.btngorunumkaydet,
            this.btngorunumSil,
            this.btngorunumPasifkaydet,
            this.btngorunumPasifSil,
            this.btnDüzenle,
            this.btnHepsi,
            this.btnHicBiri,
            this.btnTersi,
            this.btnExcel,
            this.btnExcelPasif,
            this.btnSil});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 15;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.Size = new System.Drawing.Size(845, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnYeniKayit
            // 
            this.btnYeniKayit.Caption = "Yeni Kayit";
            this.btnYeniKayit.Id = 2;
            this.btnYeniKayit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYeniKayit.ImageOptions.SvgImage")));
            this.btnYeniKayit.Name = "btnYeniKayit";
            this.btnYeniKayit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYeniKayit_ItemClick);
            // 
            // btnListelePasif
            // 
            this.btnListelePasif.Caption = "Listele";
            this.btnListelePasif.Id = 3;
            this.btnListelePasif.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListelePasif.ImageOptions.SvgImage")));
            this.btnListelePasif.Name = "btnListelePasif";
            this.btnListelePasif.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListelePasif_ItemClick);
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 4;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btngorunumSil
            // 
            this.btngorunumSil.Caption = "Görünüm Sil";
            this.btngorunumSil.Id = 5;
            this.btngorunumSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSil.ImageOptions.SvgImage")));
            this.btngorunumSil.Name = "btngorunumSil";
            this.btngorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSil_ItemClick);
            // 
            // btngorunumPasifkaydet
            // 
            this.btngorunumPasifkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumPasifkaydet.Id = 6;
            this.btngorunumPasifkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumPasifkaydet.ImageOptions.SvgImage")));
            this.btngorunumPasifkaydet.Name = "btngorunumPasifkaydet";
            this.btngorunumPasifkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumPasifkaydet_ItemClick);
            // 
            // btngorunumPasifSil
            // 
            this.btngorunumPasifSil.Caption = "Görünüm Sil";
            this.btngorunumPasifSil.Id = 7;
            this.btngorunumPasifSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumPasifSil.ImageOptions.SvgImage")));
            this.btngorunumPasifSil.Name = "btngorunumPasifSil";
            this.btngorunumPasifSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumPasifSil_ItemClick);
            // 
            // btnDüzenle
            // 
            this.btnDüzenle.Caption = "Düzenle";
            this.btnDüzenle.Id = 8;
            this.btnDüzenle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDüzenle.ImageOptions.SvgImage")));
            this.btnDüzenle.Name = "btnDüzenle";
            this.btnDüzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDüzenle_ItemClick);
            // 
            // btnHepsi
            // 
            this.btnHepsi.Caption = "Hepsi";
            this.btnHepsi.Id = 9;
            this.btnHepsi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHepsi.ImageOptions.SvgImage")));
            this.btnHepsi.Name = "btnHepsi";
            this.btnHepsi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsi_ItemClick);
            // 
            // btnHicBiri
            // 
            this.btnHicBiri.Caption = "Hiç Biri";
            this.btnHicBiri.Id = 10;
            this.btnHicBiri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHicBiri.ImageOptions.SvgImage")));
            this.btnHicBiri.Name = "btnHicBiri";
            this.btnHicBiri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHicBiri_ItemClick);
            // 
            // btnTersi
            // 
            this.btnTersi.Caption = "Tersi";
            this.btnTersi.Id = 11;
            this.btnTersi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTersi.ImageOptions.SvgImage")));
            this.btnTersi.Name = "btnTersi";
            this.btnTersi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTersi_ItemClick);
            // 
            // btnExcel
            // 
            this.btnExcel.Caption = "Excel";
            this.btnExcel.Id = 12;
            this.btnExcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcel.ImageOptions.SvgImage")));
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcel_ItemClick);
            // 
            // btnExcelPasif
            // 
            this.btnExcelPasif.Caption = "Excel";
            this.btnExcelPasif.Id = 13;
            this.btnExcelPasif.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelPasif.ImageOptions.SvgImage")));
            this.btnExcelPasif.Name = "btnExcelPasif";
            this.btnExcelPasif.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelPasif_ItemClick);
            // 
            // btnSil
            // 
            this.btnSil.Caption = "Satir Sil";
            this.btnSil.Id = 14;
            this.btnSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSil.ImageOptions.SvgImage")));
            this.btnSil.Name = "btnSil";
            this.btnSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSil_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Aktif Navlun";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYeniKayit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDüzenle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSil);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup3.ItemLinks.Add(this.btngorunumSil);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnHepsi);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnHicBiri);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnTersi);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnExcel);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup4,
            this.ribbonPageGroup7});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Pasif Navlun";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnListelePasif);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btngorunumPasifkaydet);
            this.ribbonPageGroup4.ItemLinks.Add(this.btngorunumPasifSil);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnExcelPasif);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 565);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(845, 30);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 193);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageAktif;
            this.xtraTabControl1.Size = new System.Drawing.Size(845, 372);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageAktif,
            this.pagePasif});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // pageAktif
            // 
            this.pageAktif.Controls.Add(this.layoutControl1);
            this.pageAktif.Name = "pageAktif";
            this.pageAktif.Size = new System.Drawing.Size(843, 342);
            this.pageAktif.Text = "Aktif Navlun";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControlListAktif);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(843, 342);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridControlListAktif
            // 
            this.gridControlListAktif.Location = new System.Drawing.Point(2, 2);
            this.gridControlListAktif.MainView = this.gridViewListAktif;
            this.gridControlListAktif.MenuManager = this.ribbon;
            this.gridControlListAktif.Name = "gridControlListAktif";
            this.gridControlListAktif.Size = new System.Drawing.Size(839, 338);
            this.gridControlListAktif.TabIndex = 4;
            this.gridControlListAktif.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListAktif});
            // 
            // gridViewListAktif
            // 
            this.gridViewListAktif.GridControl = this.gridControlListAktif;
            this.gridViewListAktif.Name = "gridViewListAktif";
            this.gridViewListAktif.OptionsView.ColumnAutoWidth = false;
            this.gridViewListAktif.OptionsView.ShowAutoFilterRow = true;
            this.gridViewListAktif.OptionsView.ShowFooter = true;
            this.gridViewListAktif.OptionsView.ShowGroupPanel = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(843, 342);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlListAktif;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(843, 342);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // pagePasif
            // 
            this.pagePasif.Controls.Add(this.layoutControl2);
            this.pagePasif.Name = "pagePasif";
            this.pagePasif.Size = new System.Drawing.Size(843, 342);
            this.pagePasif.Text = "Pasif Navlun";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.layoutControl3);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(843, 342);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.gridControlListPasif);
            this.layoutControl3.Location = new System.Drawing.Point(2, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(839, 338);
            this.layoutControl3.TabIndex = 4;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // gridControlListPasif
            // 
            this.gridControlListPasif.Location = new System.Drawing.Point(0, 0);
            this.gridControlListPasif.MainView = this.gridViewListPasif;
            this.gridControlListPasif.MenuManager = this.ribbon;
            this.gridControlListPasif.Name = "gridControlListPasif";
            this.gridControlListPasif.Size = new System.Drawing.Size(839, 338);
            this.gridControlListPasif.TabIndex = 4;
            this.gridControlListPasif.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewListPasif});
            // 
            // gridViewListPasif
            // 
            this.gridViewListPasif.GridControl = this.gridControlListPasif;
            this.gridViewListPasif.Name = "gridViewListPasif";
            this.gridViewListPasif.OptionsView.ColumnAutoWidth = false;
            this.gridViewListPasif.OptionsView.ShowAutoFilterRow = true;
            this.gridViewListPasif.OptionsView.ShowFooter = true;
            this.gridViewListPasif.OptionsView.ShowGroupPanel = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(839, 338);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControlListPasif;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(839, 338);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(843, 342);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.layoutControl3;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(843, 342);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // frm_377_ValtavoNavlunList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 595);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_377_ValtavoNavlunList";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_377_ValtavoNavlunList";
            this.Load += new System.EventHandler(this.frm_377_ValtavoNavlunList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageAktif.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListAktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListAktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.pagePasif.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlListPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewListPasif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnYeniKayit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageAktif;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControlListAktif;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListAktif;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTab.XtraTabPage pagePasif;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraGrid.GridControl gridControlListPasif;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewListPasif;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnListelePasif;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;
        private DevExpress.XtraBars.BarButtonItem btngorunumPasifkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumPasifSil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnDüzenle;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnHepsi;
        private DevExpress.XtraBars.BarButtonItem btnHicBiri;
        private DevExpress.XtraBars.BarButtonItem btnTersi;
        private DevExpress.XtraBars.BarButtonItem btnExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnExcelPasif;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btnSil;
    }
}
