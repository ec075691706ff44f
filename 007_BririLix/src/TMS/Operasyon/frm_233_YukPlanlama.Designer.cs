namespace BririLix.TMS.Operasyon
{
    partial class frm_233_YukPlanlama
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_233_YukPlanlama));
            this.gridViewTMSOrderLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlBekleyenSiparisler = new DevExpress.XtraGrid.GridControl();
            this.gridViewBekleyenSiparisler = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnYukPlanla = new DevExpress.XtraBars.BarButtonItem();
            this.btnAracTalepEt = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoveApproved = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydetKamyonlastirma = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSilKamyon = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageBekleyenSiparisler = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageKamyonlastirma = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControlBekleyenSiparisler = new DevExpress.XtraEditors.GroupControl();
            this.gridControlKamyonlastirma = new DevExpress.XtraGrid.GridControl();
            this.gridViewKamyonlastirma = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupControlKamyonlastirma = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pageBekleyenSiparisler = new DevExpress.XtraTab.XtraTabPage();
            this.pageKamyonlastirma = new DevExpress.XtraTab.XtraTabPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnxls = new DevExpress.XtraBars.BarButtonItem();
            this.btnkamyonxls = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTMSOrderLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBekleyenSiparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBekleyenSiparisler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBekleyenSiparisler)).BeginInit();
            this.groupControlBekleyenSiparisler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKamyonlastirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKamyonlastirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKamyonlastirma)).BeginInit();
            this.groupControlKamyonlastirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.pageBekleyenSiparisler.SuspendLayout();
            this.pageKamyonlastirma.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridViewTMSOrderLines
            // 
            this.gridViewTMSOrderLines.DetailHeight = 431;
            this.gridViewTMSOrderLines.GridControl = this.gridControlBekleyenSiparisler;
            this.gridViewTMSOrderLines.Name = "gridViewTMSOrderLines";
            this.gridViewTMSOrderLines.OptionsBehavior.Editable = false;
            this.gridViewTMSOrderLines.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlBekleyenSiparisler
            // 
            this.gridControlBekleyenSiparisler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlBekleyenSiparisler.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.gridViewTMSOrderLines;
            gridLevelNode1.RelationName = "TMSOrderLines";
            this.gridControlBekleyenSiparisler.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlBekleyenSiparisler.Location = new System.Drawing.Point(2, 28);
            this.gridControlBekleyenSiparisler.MainView = this.gridViewBekleyenSiparisler;
            this.gridControlBekleyenSiparisler.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlBekleyenSiparisler.MenuManager = this.ribbon;
            this.gridControlBekleyenSiparisler.Name = "gridControlBekleyenSiparisler";
            this.gridControlBekleyenSiparisler.Size = new System.Drawing.Size(933, 410);
            this.gridControlBekleyenSiparisler.TabIndex = 0;
            this.gridControlBekleyenSiparisler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBekleyenSiparisler,
            this.gridViewTMSOrderLines});
            // 
            // gridViewBekleyenSiparisler
            // 
            this.gridViewBekleyenSiparisler.DetailHeight = 431;
            this.gridViewBekleyenSiparisler.GridControl = this.gridControlBekleyenSiparisler;
            this.gridViewBekleyenSiparisler.Name = "gridViewBekleyenSiparisler";
            this.gridViewBekleyenSiparisler.OptionsView.ColumnAutoWidth = false;
            this.gridViewBekleyenSiparisler.OptionsView.ShowAutoFilterRow = true;
            this.gridViewBekleyenSiparisler.OptionsView.ShowFooter = true;
            this.gridViewBekleyenSiparisler.OptionsView.ShowGroupPanel = false;
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnYukPlanla,
            this.btnAracTalepEt,
            this.btnRefresh,
            this.btnListele,
            this.btnRemoveApproved,
            this.btnEdit,
            this.btngorunumkaydet,
            this.btngorunumSil,
            this.btngorunumkaydetKamyonlastirma,
            this.btngorunumSilKamyon,
            this.btnxls,
            this.btnkamyonxls});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 14;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageBekleyenSiparisler,
            this.ribbonPageKamyonlastirma});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(939, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // btnYukPlanla
            // 
            this.btnYukPlanla.Caption = "Onayla";
            this.btnYukPlanla.Id = 1;
            this.btnYukPlanla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnYukPlanla.ImageOptions.SvgImage")));
            this.btnYukPlanla.Name = "btnYukPlanla";
            this.btnYukPlanla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnYukPlanla_ItemClick);
            // 
            // btnAracTalepEt
            // 
            this.btnAracTalepEt.Caption = "Araç Talep Et";
            this.btnAracTalepEt.Id = 2;
            this.btnAracTalepEt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAracTalepEt.ImageOptions.SvgImage")));
            this.btnAracTalepEt.Name = "btnAracTalepEt";
            this.btnAracTalepEt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAracTalepEt_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 3;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 4;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnRemoveApproved
            // 
            this.btnRemoveApproved.Caption = "Sipariş Onayını İptal Et";
            this.btnRemoveApproved.Id = 7;
            this.btnRemoveApproved.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRemoveApproved.ImageOptions.SvgImage")));
            this.btnRemoveApproved.Name = "btnRemoveApproved";
            this.btnRemoveApproved.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveApproved_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Sipariş Düzenle";
            this.btnEdit.Id = 8;
            this.btnEdit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEdit.ImageOptions.SvgImage")));
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 9;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btngorunumSil
            // 
            this.btngorunumSil.Caption = "Görünüm Sil";
            this.btngorunumSil.Id = 10;
            this.btngorunumSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSil.ImageOptions.SvgImage")));
            this.btngorunumSil.Name = "btngorunumSil";
            this.btngorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSil_ItemClick);
            // 
            // btngorunumkaydetKamyonlastirma
            // 
            this.btngorunumkaydetKamyonlastirma.Caption = "Görünüm Kaydet";
            this.btngorunumkaydetKamyonlastirma.Id = 11;
            this.btngorunumkaydetKamyonlastirma.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydetKamyonlastirma.ImageOptions.SvgImage")));
            this.btngorunumkaydetKamyonlastirma.Name = "btngorunumkaydetKamyonlastirma";
            this.btngorunumkaydetKamyonlastirma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydetKamyonlastirma_ItemClick);
            // 
            // btngorunumSilKamyon
            // 
            this.btngorunumSilKamyon.Caption = "Görünüm Sil";
            this.btngorunumSilKamyon.Id = 12;
            this.btngorunumSilKamyon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSilKamyon.ImageOptions.SvgImage")));
            this.btngorunumSilKamyon.Name = "btngorunumSilKamyon";
            this.btngorunumSilKamyon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSilKamyon_ItemClick);
            // 
            // ribbonPageBekleyenSiparisler
            // 
            this.ribbonPageBekleyenSiparisler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3});
            this.ribbonPageBekleyenSiparisler.Name = "ribbonPageBekleyenSiparisler";
            this.ribbonPageBekleyenSiparisler.Text = "Bekleyen Siparişler";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnYukPlanla);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnxls);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup3.ItemLinks.Add(this.btngorunumSil);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Görünüm ";
            // 
            // ribbonPageKamyonlastirma
            // 
            this.ribbonPageKamyonlastirma.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup5});
            this.ribbonPageKamyonlastirma.Name = "ribbonPageKamyonlastirma";
            this.ribbonPageKamyonlastirma.Text = "Kamyonlaştırma";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRemoveApproved);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAracTalepEt);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnkamyonxls);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "İşlemler";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btngorunumkaydetKamyonlastirma);
            this.ribbonPageGroup5.ItemLinks.Add(this.btngorunumSilKamyon);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Görünüm ";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 604);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(939, 30);
            // 
            // groupControlBekleyenSiparisler
            // 
            this.groupControlBekleyenSiparisler.Controls.Add(this.gridControlBekleyenSiparisler);
            this.groupControlBekleyenSiparisler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlBekleyenSiparisler.Location = new System.Drawing.Point(0, 0);
            this.groupControlBekleyenSiparisler.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlBekleyenSiparisler.Name = "groupControlBekleyenSiparisler";
            this.groupControlBekleyenSiparisler.Size = new System.Drawing.Size(937, 440);
            this.groupControlBekleyenSiparisler.TabIndex = 1;
            this.groupControlBekleyenSiparisler.Text = "Bekleyen Siparişler";
            // 
            // gridControlKamyonlastirma
            // 
            this.gridControlKamyonlastirma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKamyonlastirma.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlKamyonlastirma.Location = new System.Drawing.Point(2, 28);
            this.gridControlKamyonlastirma.MainView = this.gridViewKamyonlastirma;
            this.gridControlKamyonlastirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlKamyonlastirma.MenuManager = this.ribbon;
            this.gridControlKamyonlastirma.Name = "gridControlKamyonlastirma";
            this.gridControlKamyonlastirma.Size = new System.Drawing.Size(933, 410);
            this.gridControlKamyonlastirma.TabIndex = 1;
            this.gridControlKamyonlastirma.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKamyonlastirma,
            this.gridView1});
            // 
            // gridViewKamyonlastirma
            // 
            this.gridViewKamyonlastirma.DetailHeight = 431;
            this.gridViewKamyonlastirma.GridControl = this.gridControlKamyonlastirma;
            this.gridViewKamyonlastirma.Name = "gridViewKamyonlastirma";
            this.gridViewKamyonlastirma.OptionsView.ShowAutoFilterRow = true;
            this.gridViewKamyonlastirma.OptionsView.ShowFooter = true;
            this.gridViewKamyonlastirma.OptionsView.ShowGroupPanel = false;
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 431;
            this.gridView1.GridControl = this.gridControlKamyonlastirma;
            this.gridView1.Name = "gridView1";
            // 
            // groupControlKamyonlastirma
            // 
            this.groupControlKamyonlastirma.Controls.Add(this.gridControlKamyonlastirma);
            this.groupControlKamyonlastirma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlKamyonlastirma.Location = new System.Drawing.Point(0, 0);
            this.groupControlKamyonlastirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControlKamyonlastirma.Name = "groupControlKamyonlastirma";
            this.groupControlKamyonlastirma.Size = new System.Drawing.Size(937, 440);
            this.groupControlKamyonlastirma.TabIndex = 0;
            this.groupControlKamyonlastirma.Text = "Kamyonlaştırma";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 162);
            this.xtraTabControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.pageBekleyenSiparisler;
            this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl.Size = new System.Drawing.Size(939, 442);
            this.xtraTabControl.TabIndex = 5;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageBekleyenSiparisler,
            this.pageKamyonlastirma});
            // 
            // pageBekleyenSiparisler
            // 
            this.pageBekleyenSiparisler.Controls.Add(this.groupControlBekleyenSiparisler);
            this.pageBekleyenSiparisler.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageBekleyenSiparisler.Name = "pageBekleyenSiparisler";
            this.pageBekleyenSiparisler.Size = new System.Drawing.Size(937, 440);
            this.pageBekleyenSiparisler.Text = "Bekleyen Siparişler";
            // 
            // pageKamyonlastirma
            // 
            this.pageKamyonlastirma.Controls.Add(this.groupControlKamyonlastirma);
            this.pageKamyonlastirma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageKamyonlastirma.Name = "pageKamyonlastirma";
            this.pageKamyonlastirma.PageVisible = false;
            this.pageKamyonlastirma.Size = new System.Drawing.Size(937, 440);
            this.pageKamyonlastirma.Text = "Kamyonlaştırma";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup4.ItemLinks.Add(this.btngorunumSil);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Görünüm ";
            // 
            // btnxls
            // 
            this.btnxls.Caption = "Excele Aktar (.xlsx)";
            this.btnxls.Id = 13;
            this.btnxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxls.ImageOptions.SvgImage")));
            this.btnxls.Name = "btnxls";
            this.btnxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxls_ItemClick);
            // 
            // btnkamyonxls
            // 
            this.btnkamyonxls.Caption = "Excele Aktar (.xlsx)";
            this.btnkamyonxls.Id = 14;
            this.btnkamyonxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxls.ImageOptions.SvgImage")));
            this.btnkamyonxls.Name = "btnxls";
            this.btnkamyonxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkamyonxls_ItemClick);
            // 
            // frm_233_YukPlanlama
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(939, 634);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_233_YukPlanlama";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_233_YukPlanlama";
            this.Load += new System.EventHandler(this.frm_233_YukPlanlama_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTMSOrderLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBekleyenSiparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBekleyenSiparisler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlBekleyenSiparisler)).EndInit();
            this.groupControlBekleyenSiparisler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKamyonlastirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKamyonlastirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlKamyonlastirma)).EndInit();
            this.groupControlKamyonlastirma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.pageBekleyenSiparisler.ResumeLayout(false);
            this.pageKamyonlastirma.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageBekleyenSiparisler;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnYukPlanla;
        private DevExpress.XtraEditors.GroupControl groupControlBekleyenSiparisler;
        private DevExpress.XtraGrid.GridControl gridControlBekleyenSiparisler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBekleyenSiparisler;
        private DevExpress.XtraBars.BarButtonItem btnAracTalepEt;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageKamyonlastirma;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.GridControl gridControlKamyonlastirma;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKamyonlastirma;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl groupControlKamyonlastirma;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage pageBekleyenSiparisler;
        private DevExpress.XtraTab.XtraTabPage pageKamyonlastirma;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTMSOrderLines;
        private DevExpress.XtraBars.BarButtonItem btnRemoveApproved;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydetKamyonlastirma;
        private DevExpress.XtraBars.BarButtonItem btngorunumSilKamyon;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnxls;
        private DevExpress.XtraBars.BarButtonItem btnkamyonxls;
    }
}
