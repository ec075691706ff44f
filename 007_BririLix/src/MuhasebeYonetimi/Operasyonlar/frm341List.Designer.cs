namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    partial class frm341List
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm341List));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddMizanSrm = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddMizan = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnSrmDistribution = new DevExpress.XtraBars.BarButtonItem();
            this.btnDistribute = new DevExpress.XtraBars.BarButtonItem();
            this.btnTablo4 = new DevExpress.XtraBars.BarButtonItem();
            this.btn2B = new DevExpress.XtraBars.BarButtonItem();
            this.btn2AKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btn2BKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            this.btnExcelAktar = new DevExpress.XtraBars.BarButtonItem();
            this.btnKurKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btn2BMaliyetKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageSMPivot = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSMPivot = new DevExpress.XtraGrid.GridControl();
            this.gridViewSMPivot = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageSMMizan = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSMMizan = new DevExpress.XtraGrid.GridControl();
            this.gridViewSMMizan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageMizan = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlMizanDonem = new DevExpress.XtraGrid.GridControl();
            this.gridViewMizanDonem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageIsEmirleri = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlIsEmirleri = new DevExpress.XtraGrid.GridControl();
            this.gridViewIsEmirleri = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageMizanKayitlari = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlMizan = new DevExpress.XtraGrid.GridControl();
            this.gridViewMizan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageSMDistribution = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSMDistribution = new DevExpress.XtraGrid.GridControl();
            this.gridViewSMDistribution = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageDagitimAnahtari = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlDagitimAnahtari = new DevExpress.XtraGrid.GridControl();
            this.gridViewDagitimAnahtari = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageMizanDagitim = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlMizanDagitim = new DevExpress.XtraGrid.GridControl();
            this.gridViewMizanDagitim = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtDagitilanTutar = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtDagitilanSatirSayisi = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSeciliSatirToplamTutar = new DevExpress.XtraEditors.TextEdit();
            this.lblaratoplam = new DevExpress.XtraEditors.LabelControl();
            this.txtSeciliSatirSayisi = new DevExpress.XtraEditors.TextEdit();
            this.page2A = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2A = new DevExpress.XtraGrid.GridControl();
            this.gridView2A = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageSiniflandirmaDagitim = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSiniflandirmaDagitim = new DevExpress.XtraGrid.GridControl();
            this.gridViewSiniflandirmaDagitim = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageIsEmirleriDagitim = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl2B = new DevExpress.XtraGrid.GridControl();
            this.gridView2B = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl = new DevExpress.XtraEditors.PanelControl();
            this.clcKur = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtYear = new DevExpress.XtraEditors.TextEdit();
            this.cmbMonth = new DevExpress.XtraEditors.ImageComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageSMPivot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSMPivot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSMPivot)).BeginInit();
            this.pageSMMizan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSMMizan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSMMizan)).BeginInit();
            this.pageMizan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMizanDonem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMizanDonem)).BeginInit();
            this.pageIsEmirleri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIsEmirleri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIsEmirleri)).BeginInit();
            this.pageMizanKayitlari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMizan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMizan)).BeginInit();
            this.pageSMDistribution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSMDistribution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSMDistribution)).BeginInit();
            this.pageDagitimAnahtari.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDagitimAnahtari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDagitimAnahtari)).BeginInit();
            this.pageMizanDagitim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMizanDagitim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMizanDagitim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDagitilanTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDagitilanSatirSayisi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeciliSatirToplamTutar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeciliSatirSayisi.Properties)).BeginInit();
            this.page2A.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2A)).BeginInit();
            this.pageSiniflandirmaDagitim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSiniflandirmaDagitim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSiniflandirmaDagitim)).BeginInit();
            this.pageIsEmirleriDagitim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clcKur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMinimizeRibbon = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnAddMizanSrm,
            this.btnAddMizan,
            this.btnRefresh,
            this.btnSrmDistribution,
            this.btnDistribute,
            this.btnTablo4,
            this.btn2B,
            this.btn2AKaydet,
            this.btn2BKaydet,
            this.btnxlsx,
            this.barButtonItem1,
            this.barEditItem1,
            this.btnExcelAktar,
            this.btnKurKaydet,
            this.btn2BMaliyetKaydet});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckedComboBoxEdit1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1455, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnAddMizanSrm
            // 
            this.btnAddMizanSrm.Caption = "Sorumluluk Merkezli Gider Kaydı Ekle";
            this.btnAddMizanSrm.Id = 1;
            this.btnAddMizanSrm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddMizanSrm.ImageOptions.SvgImage")));
            this.btnAddMizanSrm.Name = "btnAddMizanSrm";
            this.btnAddMizanSrm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddMizanSrm_ItemClick);
            // 
            // btnAddMizan
            // 
            this.btnAddMizan.Caption = "Mizan Kaydı Ekle";
            this.btnAddMizan.Id = 2;
            this.btnAddMizan.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddMizan.ImageOptions.SvgImage")));
            this.btnAddMizan.Name = "btnAddMizan";
            this.btnAddMizan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddMizan_ItemClick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 3;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnSrmDistribution
            // 
            this.btnSrmDistribution.Caption = "SM Dağıtım Anahtarı Ekle";
            this.btnSrmDistribution.Id = 4;
            this.btnSrmDistribution.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSrmDistribution.ImageOptions.SvgImage")));
            this.btnSrmDistribution.Name = "btnSrmDistribution";
            this.btnSrmDistribution.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSrmDistribution_ItemClick);
            // 
            // btnDistribute
            // 
            this.btnDistribute.Caption = "2A Oluştur";
            this.btnDistribute.Id = 5;
            this.btnDistribute.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDistribute.ImageOptions.SvgImage")));
            this.btnDistribute.Name = "btnDistribute";
            this.btnDistribute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDistribute_ItemClick);
            // 
            // btnTablo4
            // 
            this.btnTablo4.Caption = "4# Tablo Ekle";
            this.btnTablo4.Id = 6;
            this.btnTablo4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTablo4.ImageOptions.SvgImage")));
            this.btnTablo4.Name = "btnTablo4";
            this.btnTablo4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTablo4_ItemClick);
            // 
            // btn2B
            // 
            this.btn2B.Caption = "2B Oluştur";
            this.btn2B.Id = 7;
            this.btn2B.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn2B.ImageOptions.SvgImage")));
            this.btn2B.Name = "btn2B";
            this.btn2B.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2B_ItemClick);
            // 
            // btn2AKaydet
            // 
            this.btn2AKaydet.Caption = "2A Gider Dağıtımları Kaydet";
            this.btn2AKaydet.Id = 8;
            this.btn2AKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn2AKaydet.ImageOptions.SvgImage")));
            this.btn2AKaydet.Name = "btn2AKaydet";
            this.btn2AKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2AKaydet_ItemClick);
            // 
            // btn2BKaydet
            // 
            this.btn2BKaydet.Caption = "2B İşemir Dağıtımları Kaydet";
            this.btn2BKaydet.Id = 9;
            this.btn2BKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn2BKaydet.ImageOptions.SvgImage")));
            this.btn2BKaydet.Name = "btn2BKaydet";
            this.btn2BKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2BKaydet_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Çalışma Kitabını Aktar (.xlsx)";
            this.btnxlsx.Id = 10;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Excele Aktar";
            this.barButtonItem1.Id = 11;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemCheckedComboBoxEdit1;
            this.barEditItem1.Id = 12;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // repositoryItemCheckedComboBoxEdit1
            // 
            this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
            // 
            // btnExcelAktar
            // 
            this.btnExcelAktar.Caption = "Excele Aktar";
            this.btnExcelAktar.Id = 13;
            this.btnExcelAktar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExcelAktar.ImageOptions.SvgImage")));
            this.btnExcelAktar.Name = "btnExcelAktar";
            this.btnExcelAktar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcelAktar_ItemClick);
            // 
            // btnKurKaydet
            // 
            this.btnKurKaydet.Caption = "Kur Kaydet";
            this.btnKurKaydet.Id = 14;
            this.btnKurKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKurKaydet.ImageOptions.SvgImage")));
            this.btnKurKaydet.Name = "btnKurKaydet";
            this.btnKurKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKurKaydet_ItemClick);
            // 
            // btn2BMaliyetKaydet
            // 
            this.btn2BMaliyetKaydet.Caption = "2B İş Emri Bazlı Maliyetleri Kaydet";
            this.btn2BMaliyetKaydet.Id = 16;
            this.btn2BMaliyetKaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn2BMaliyetKaydet.ImageOptions.SvgImage")));
            this.btn2BMaliyetKaydet.Name = "btn2BMaliyetKaydet";
            this.btn2BMaliyetKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn2BMaliyetKaydet_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAddMizanSrm);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAddMizan);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSrmDistribution);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTablo4);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Yeni Kayıt İşlemleri";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDistribute);
            this.ribbonPageGroup1.ItemLinks.Add(this.btn2B);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Dağıtım İşlemleri";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btn2AKaydet);
            this.ribbonPageGroup3.ItemLinks.Add(this.btn2BKaydet);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnKurKaydet);
            this.ribbonPageGroup3.ItemLinks.Add(this.btn2BMaliyetKaydet);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "2A ve 2B Kayıt";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnExcelAktar);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Aktarım";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 731);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1455, 36);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 300);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageSMPivot;
            this.xtraTabControl1.Size = new System.Drawing.Size(1455, 431);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageSMMizan,
            this.pageMizan,
            this.pageIsEmirleri,
            this.pageSMPivot,
            this.pageMizanKayitlari,
            this.pageSMDistribution,
            this.pageDagitimAnahtari,
            this.pageMizanDagitim,
            this.page2A,
            this.pageSiniflandirmaDagitim,
            this.pageIsEmirleriDagitim});
            // 
            // pageSMPivot
            // 
            this.pageSMPivot.Controls.Add(this.gridControlSMPivot);
            this.pageSMPivot.Margin = new System.Windows.Forms.Padding(4);
            this.pageSMPivot.Name = "pageSMPivot";
            this.pageSMPivot.Size = new System.Drawing.Size(1453, 396);
            this.pageSMPivot.Text = "Gider Hesaplar SM\'lere Dağılım";
            // 
            // gridControlSMPivot
            // 
            this.gridControlSMPivot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSMPivot.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlSMPivot.Location = new System.Drawing.Point(0, 0);
            this.gridControlSMPivot.MainView = this.gridViewSMPivot;
            this.gridControlSMPivot.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlSMPivot.MenuManager = this.ribbon;
            this.gridControlSMPivot.Name = "gridControlSMPivot";
            this.gridControlSMPivot.Size = new System.Drawing.Size(1453, 396);
            this.gridControlSMPivot.TabIndex = 5;
            this.gridControlSMPivot.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSMPivot});
            // 
            // gridViewSMPivot
            // 
            this.gridViewSMPivot.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewSMPivot.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewSMPivot.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewSMPivot.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewSMPivot.DetailHeight = 512;
            this.gridViewSMPivot.FixedLineWidth = 3;
            this.gridViewSMPivot.GridControl = this.gridControlSMPivot;
            this.gridViewSMPivot.Name = "gridViewSMPivot";
            this.gridViewSMPivot.OptionsBehavior.Editable = false;
            this.gridViewSMPivot.OptionsView.ColumnAutoWidth = false;
            this.gridViewSMPivot.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewSMPivot.OptionsView.ShowFooter = true;
            this.gridViewSMPivot.OptionsView.ShowGroupPanel = false;
            // 
            // pageSMMizan
            // 
            this.pageSMMizan.Controls.Add(this.gridControlSMMizan);
            this.pageSMMizan.Margin = new System.Windows.Forms.Padding(4);
            this.pageSMMizan.Name = "pageSMMizan";
            this.pageSMMizan.Size = new System.Drawing.Size(1453, 396);
            this.pageSMMizan.Text = "SM Gider Kayıtları";
            // 
            // gridControlSMMizan
            // 
            this.gridControlSMMizan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSMMizan.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlSMMizan.Location = new System.Drawing.Point(0, 0);
            this.gridControlSMMizan.MainView = this.gridViewSMMizan;
            this.gridControlSMMizan.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlSMMizan.MenuManager = this.ribbon;
            this.gridControlSMMizan.Name = "gridControlSMMizan";
            this.gridControlSMMizan.Size = new System.Drawing.Size(1453, 396);
            this.gridControlSMMizan.TabIndex = 7;
            this.gridControlSMMizan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSMMizan});
            // 
            // gridViewSMMizan
            // 
            this.gridViewSMMizan.DetailHeight = 512;
            this.gridViewSMMizan.FixedLineWidth = 3;
            this.gridViewSMMizan.GridControl = this.gridControlSMMizan;
            this.gridViewSMMizan.Name = "gridViewSMMizan";
            this.gridViewSMMizan.OptionsBehavior.Editable = false;
            this.gridViewSMMizan.OptionsView.ColumnAutoWidth = false;
            this.gridViewSMMizan.OptionsView.ShowFooter = true;
            this.gridViewSMMizan.OptionsView.ShowGroupPanel = false;
            // 
            // pageMizan
            // 
            this.pageMizan.Controls.Add(this.gridControlMizanDonem);
            this.pageMizan.Margin = new System.Windows.Forms.Padding(4);
            this.pageMizan.Name = "pageMizan";
            this.pageMizan.Size = new System.Drawing.Size(1453, 396);
            this.pageMizan.Text = "Mizan Dönem Kayıtları";
            // 
            // gridControlMizanDonem
            // 
            this.gridControlMizanDonem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMizanDonem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlMizanDonem.Location = new System.Drawing.Point(0, 0);
            this.gridControlMizanDonem.MainView = this.gridViewMizanDonem;
            this.gridControlMizanDonem.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlMizanDonem.MenuManager = this.ribbon;
            this.gridControlMizanDonem.Name = "gridControlMizanDonem";
            this.gridControlMizanDonem.Size = new System.Drawing.Size(1453, 396);
            this.gridControlMizanDonem.TabIndex = 8;
            this.gridControlMizanDonem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMizanDonem});
            // 
            // gridViewMizanDonem
            // 
            this.gridViewMizanDonem.DetailHeight = 512;
            this.gridViewMizanDonem.FixedLineWidth = 3;
            this.gridViewMizanDonem.GridControl = this.gridControlMizanDonem;
            this.gridViewMizanDonem.Name = "gridViewMizanDonem";
            this.gridViewMizanDonem.OptionsBehavior.Editable = false;
            this.gridViewMizanDonem.OptionsView.ColumnAutoWidth = false;
            this.gridViewMizanDonem.OptionsView.ShowFooter = true;
            this.gridViewMizanDonem.OptionsView.ShowGroupPanel = false;
            // 
            // pageIsEmirleri
            // 
            this.pageIsEmirleri.Controls.Add(this.gridControlIsEmirleri);
            this.pageIsEmirleri.Margin = new System.Windows.Forms.Padding(4);
            this.pageIsEmirleri.Name = "pageIsEmirleri";
            this.pageIsEmirleri.Size = new System.Drawing.Size(1453, 396);
            this.pageIsEmirleri.Text = "4# Tablo - İş Emri ve Operasyon";
            // 
            // gridControlIsEmirleri
            // 
            this.gridControlIsEmirleri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIsEmirleri.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlIsEmirleri.Location = new System.Drawing.Point(0, 0);
            this.gridControlIsEmirleri.MainView = this.gridViewIsEmirleri;
            this.gridControlIsEmirleri.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlIsEmirleri.MenuManager = this.ribbon;
            this.gridControlIsEmirleri.Name = "gridControlIsEmirleri";
            this.gridControlIsEmirleri.Size = new System.Drawing.Size(1453, 396);
            this.gridControlIsEmirleri.TabIndex = 6;
            this.gridControlIsEmirleri.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIsEmirleri});
            // 
            // gridViewIsEmirleri
            // 
            this.gridViewIsEmirleri.DetailHeight = 512;
            this.gridViewIsEmirleri.FixedLineWidth = 3;
            this.gridViewIsEmirleri.GridControl = this.gridControlIsEmirleri;
            this.gridViewIsEmirleri.Name = "gridViewIsEmirleri";
            this.gridViewIsEmirleri.OptionsBehavior.Editable = false;
            this.gridViewIsEmirleri.OptionsView.ColumnAutoWidth = false;
            this.gridViewIsEmirleri.OptionsView.ShowFooter = true;
            this.gridViewIsEmirleri.OptionsView.ShowGroupPanel = false;
            this.gridViewIsEmirleri.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewIsEmirleri_RowCellStyle);
            // 
            // pageMizanKayitlari
            // 
            this.pageMizanKayitlari.Controls.Add(this.gridControlMizan);
            this.pageMizanKayitlari.Margin = new System.Windows.Forms.Padding(4);
            this.pageMizanKayitlari.Name = "pageMizanKayitlari";
            this.pageMizanKayitlari.Size = new System.Drawing.Size(1453, 396);
            this.pageMizanKayitlari.Text = "SM + Mizan Karşılaştırma";
            // 
            // gridControlMizan
            // 
            this.gridControlMizan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMizan.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlMizan.Location = new System.Drawing.Point(0, 0);
            this.gridControlMizan.MainView = this.gridViewMizan;
            this.gridControlMizan.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlMizan.MenuManager = this.ribbon;
            this.gridControlMizan.Name = "gridControlMizan";
            this.gridControlMizan.Size = new System.Drawing.Size(1453, 396);
            this.gridControlMizan.TabIndex = 6;
            this.gridControlMizan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMizan});
            // 
            // gridViewMizan
            // 
            this.gridViewMizan.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewMizan.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMizan.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewMizan.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMizan.DetailHeight = 512;
            this.gridViewMizan.FixedLineWidth = 3;
            this.gridViewMizan.GridControl = this.gridControlMizan;
            this.gridViewMizan.Name = "gridViewMizan";
            this.gridViewMizan.OptionsBehavior.Editable = false;
            this.gridViewMizan.OptionsView.ColumnAutoWidth = false;
            this.gridViewMizan.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMizan.OptionsView.ShowFooter = true;
            this.gridViewMizan.OptionsView.ShowGroupPanel = false;
            this.gridViewMizan.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewMizan_RowCellStyle);
            // 
            // pageSMDistribution
            // 
            this.pageSMDistribution.Controls.Add(this.gridControlSMDistribution);
            this.pageSMDistribution.Margin = new System.Windows.Forms.Padding(4);
            this.pageSMDistribution.Name = "pageSMDistribution";
            this.pageSMDistribution.Size = new System.Drawing.Size(1453, 396);
            this.pageSMDistribution.Text = "SM Bazlı Dağıtım Anahtarı";
            // 
            // gridControlSMDistribution
            // 
            this.gridControlSMDistribution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSMDistribution.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlSMDistribution.Location = new System.Drawing.Point(0, 0);
            this.gridControlSMDistribution.MainView = this.gridViewSMDistribution;
            this.gridControlSMDistribution.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlSMDistribution.MenuManager = this.ribbon;
            this.gridControlSMDistribution.Name = "gridControlSMDistribution";
            this.gridControlSMDistribution.Size = new System.Drawing.Size(1453, 396);
            this.gridControlSMDistribution.TabIndex = 7;
            this.gridControlSMDistribution.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSMDistribution});
            // 
            // gridViewSMDistribution
            // 
            this.gridViewSMDistribution.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewSMDistribution.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewSMDistribution.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewSMDistribution.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewSMDistribution.DetailHeight = 512;
            this.gridViewSMDistribution.FixedLineWidth = 3;
            this.gridViewSMDistribution.GridControl = this.gridControlSMDistribution;
            this.gridViewSMDistribution.Name = "gridViewSMDistribution";
            this.gridViewSMDistribution.OptionsBehavior.Editable = false;
            this.gridViewSMDistribution.OptionsView.ColumnAutoWidth = false;
            this.gridViewSMDistribution.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewSMDistribution.OptionsView.ShowFooter = true;
            this.gridViewSMDistribution.OptionsView.ShowGroupPanel = false;
            // 
            // pageDagitimAnahtari
            // 
            this.pageDagitimAnahtari.Controls.Add(this.gridControlDagitimAnahtari);
            this.pageDagitimAnahtari.Margin = new System.Windows.Forms.Padding(4);
            this.pageDagitimAnahtari.Name = "pageDagitimAnahtari";
            this.pageDagitimAnahtari.Size = new System.Drawing.Size(1453, 396);
            this.pageDagitimAnahtari.Text = "Gider Dağıtımları Düzenleme";
            // 
            // gridControlDagitimAnahtari
            // 
            this.gridControlDagitimAnahtari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDagitimAnahtari.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlDagitimAnahtari.Location = new System.Drawing.Point(0, 0);
            this.gridControlDagitimAnahtari.MainView = this.gridViewDagitimAnahtari;
            this.gridControlDagitimAnahtari.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlDagitimAnahtari.MenuManager = this.ribbon;
            this.gridControlDagitimAnahtari.Name = "gridControlDagitimAnahtari";
            this.gridControlDagitimAnahtari.Size = new System.Drawing.Size(1453, 396);
            this.gridControlDagitimAnahtari.TabIndex = 7;
            this.gridControlDagitimAnahtari.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDagitimAnahtari});
            // 
            // gridViewDagitimAnahtari
            // 
            this.gridViewDagitimAnahtari.DetailHeight = 512;
            this.gridViewDagitimAnahtari.FixedLineWidth = 3;
            this.gridViewDagitimAnahtari.GridControl = this.gridControlDagitimAnahtari;
            this.gridViewDagitimAnahtari.Name = "gridViewDagitimAnahtari";
            this.gridViewDagitimAnahtari.OptionsView.ColumnAutoWidth = false;
            this.gridViewDagitimAnahtari.OptionsView.ShowFooter = true;
            this.gridViewDagitimAnahtari.OptionsView.ShowGroupPanel = false;
            this.gridViewDagitimAnahtari.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewDagitimAnahtari_RowCellStyle);
            this.gridViewDagitimAnahtari.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.gridViewDagitimAnahtari_CustomSummaryCalculate);
            this.gridViewDagitimAnahtari.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewDagitimAnahtari_ShowingEditor);
            // 
            // pageMizanDagitim
            // 
            this.pageMizanDagitim.Controls.Add(this.gridControlMizanDagitim);
            this.pageMizanDagitim.Controls.Add(this.panelControl1);
            this.pageMizanDagitim.Margin = new System.Windows.Forms.Padding(4);
            this.pageMizanDagitim.Name = "pageMizanDagitim";
            this.pageMizanDagitim.Size = new System.Drawing.Size(1453, 396);
            this.pageMizanDagitim.Text = "2A Mizan ve Dağıtımlar";
            // 
            // gridControlMizanDagitim
            // 
            this.gridControlMizanDagitim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMizanDagitim.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlMizanDagitim.Location = new System.Drawing.Point(0, 0);
            this.gridControlMizanDagitim.MainView = this.gridViewMizanDagitim;
            this.gridControlMizanDagitim.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlMizanDagitim.MenuManager = this.ribbon;
            this.gridControlMizanDagitim.Name = "gridControlMizanDagitim";
            this.gridControlMizanDagitim.Size = new System.Drawing.Size(1204, 396);
            this.gridControlMizanDagitim.TabIndex = 7;
            this.gridControlMizanDagitim.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMizanDagitim});
            // 
            // gridViewMizanDagitim
            // 
            this.gridViewMizanDagitim.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewMizanDagitim.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewMizanDagitim.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridViewMizanDagitim.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridViewMizanDagitim.DetailHeight = 512;
            this.gridViewMizanDagitim.FixedLineWidth = 3;
            this.gridViewMizanDagitim.GridControl = this.gridControlMizanDagitim;
            this.gridViewMizanDagitim.Name = "gridViewMizanDagitim";
            this.gridViewMizanDagitim.OptionsBehavior.Editable = false;
            this.gridViewMizanDagitim.OptionsView.ColumnAutoWidth = false;
            this.gridViewMizanDagitim.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMizanDagitim.OptionsView.ShowFooter = true;
            this.gridViewMizanDagitim.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.txtDagitilanTutar);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Controls.Add(this.txtDagitilanSatirSayisi);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.txtSeciliSatirToplamTutar);
            this.panelControl1.Controls.Add(this.lblaratoplam);
            this.panelControl1.Controls.Add(this.txtSeciliSatirSayisi);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(1204, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(249, 396);
            this.panelControl1.TabIndex = 8;
            // 
            // labelControl5
            // 
            this.labelControl5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl5.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Appearance.Options.UseForeColor = true;
            this.labelControl5.Location = new System.Drawing.Point(21, 244);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(130, 18);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Dağıtılan Toplam Tutar";
            // 
            // txtDagitilanTutar
            // 
            this.txtDagitilanTutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDagitilanTutar.EditValue = "";
            this.txtDagitilanTutar.Enabled = false;
            this.txtDagitilanTutar.Location = new System.Drawing.Point(21, 279);
            this.txtDagitilanTutar.Margin = new System.Windows.Forms.Padding(4);
            this.txtDagitilanTutar.Name = "txtDagitilanTutar";
            this.txtDagitilanTutar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.txtDagitilanTutar.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.txtDagitilanTutar.Properties.Appearance.Options.UseFont = true;
            this.txtDagitilanTutar.Properties.Appearance.Options.UseForeColor = true;
            this.txtDagitilanTutar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDagitilanTutar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDagitilanTutar.Size = new System.Drawing.Size(150, 25);
            this.txtDagitilanTutar.TabIndex = 10;
            // 
            // labelControl8
            // 
            this.labelControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl8.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseForeColor = true;
            this.labelControl8.Location = new System.Drawing.Point(21, 165);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(116, 18);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Dağıtılan Satır Sayısı";
            // 
            // txtDagitilanSatirSayisi
            // 
            this.txtDagitilanSatirSayisi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDagitilanSatirSayisi.EditValue = "";
            this.txtDagitilanSatirSayisi.Enabled = false;
            this.txtDagitilanSatirSayisi.Location = new System.Drawing.Point(21, 200);
            this.txtDagitilanSatirSayisi.Margin = new System.Windows.Forms.Padding(4);
            this.txtDagitilanSatirSayisi.Name = "txtDagitilanSatirSayisi";
            this.txtDagitilanSatirSayisi.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.txtDagitilanSatirSayisi.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.txtDagitilanSatirSayisi.Properties.Appearance.Options.UseFont = true;
            this.txtDagitilanSatirSayisi.Properties.Appearance.Options.UseForeColor = true;
            this.txtDagitilanSatirSayisi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDagitilanSatirSayisi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDagitilanSatirSayisi.Size = new System.Drawing.Size(150, 25);
            this.txtDagitilanSatirSayisi.TabIndex = 8;
            // 
            // labelControl4
            // 
            this.labelControl4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.labelControl4.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Appearance.Options.UseForeColor = true;
            this.labelControl4.Location = new System.Drawing.Point(21, 86);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(141, 18);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Seçili Satır Toplam Tutar";
            // 
            // txtSeciliSatirToplamTutar
            // 
            this.txtSeciliSatirToplamTutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeciliSatirToplamTutar.EditValue = "";
            this.txtSeciliSatirToplamTutar.Enabled = false;
            this.txtSeciliSatirToplamTutar.Location = new System.Drawing.Point(21, 121);
            this.txtSeciliSatirToplamTutar.Margin = new System.Windows.Forms.Padding(4);
            this.txtSeciliSatirToplamTutar.Name = "txtSeciliSatirToplamTutar";
            this.txtSeciliSatirToplamTutar.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.txtSeciliSatirToplamTutar.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.txtSeciliSatirToplamTutar.Properties.Appearance.Options.UseFont = true;
            this.txtSeciliSatirToplamTutar.Properties.Appearance.Options.UseForeColor = true;
            this.txtSeciliSatirToplamTutar.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSeciliSatirToplamTutar.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSeciliSatirToplamTutar.Size = new System.Drawing.Size(150, 25);
            this.txtSeciliSatirToplamTutar.TabIndex = 6;
            // 
            // lblaratoplam
            // 
            this.lblaratoplam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblaratoplam.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblaratoplam.Appearance.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblaratoplam.Appearance.Options.UseFont = true;
            this.lblaratoplam.Appearance.Options.UseForeColor = true;
            this.lblaratoplam.Location = new System.Drawing.Point(21, 7);
            this.lblaratoplam.Margin = new System.Windows.Forms.Padding(4);
            this.lblaratoplam.Name = "lblaratoplam";
            this.lblaratoplam.Size = new System.Drawing.Size(97, 18);
            this.lblaratoplam.TabIndex = 5;
            this.lblaratoplam.Text = "Seçili Satır Sayısı";
            // 
            // txtSeciliSatirSayisi
            // 
            this.txtSeciliSatirSayisi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeciliSatirSayisi.EditValue = "";
            this.txtSeciliSatirSayisi.Enabled = false;
            this.txtSeciliSatirSayisi.Location = new System.Drawing.Point(21, 42);
            this.txtSeciliSatirSayisi.Margin = new System.Windows.Forms.Padding(4);
            this.txtSeciliSatirSayisi.Name = "txtSeciliSatirSayisi";
            this.txtSeciliSatirSayisi.Properties.Appearance.Font = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(162)));
            this.txtSeciliSatirSayisi.Properties.Appearance.ForeColor = System.Drawing.Color.DarkOrange;
            this.txtSeciliSatirSayisi.Properties.Appearance.Options.UseFont = true;
            this.txtSeciliSatirSayisi.Properties.Appearance.Options.UseForeColor = true;
            this.txtSeciliSatirSayisi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSeciliSatirSayisi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSeciliSatirSayisi.Size = new System.Drawing.Size(150, 25);
            this.txtSeciliSatirSayisi.TabIndex = 4;
            // 
            // page2A
            // 
            this.page2A.Controls.Add(this.gridControl2A);
            this.page2A.Margin = new System.Windows.Forms.Padding(4);
            this.page2A.Name = "page2A";
            this.page2A.Size = new System.Drawing.Size(1453, 396);
            this.page2A.Text = "2A SM Bazlı Euro Dağıtımlar";
            // 
            // gridControl2A
            // 
            this.gridControl2A.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2A.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2A.Location = new System.Drawing.Point(0, 0);
            this.gridControl2A.MainView = this.gridView2A;
            this.gridControl2A.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2A.MenuManager = this.ribbon;
            this.gridControl2A.Name = "gridControl2A";
            this.gridControl2A.Size = new System.Drawing.Size(1453, 396);
            this.gridControl2A.TabIndex = 7;
            this.gridControl2A.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2A});
            // 
            // gridView2A
            // 
            this.gridView2A.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2A.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2A.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView2A.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView2A.DetailHeight = 512;
            this.gridView2A.FixedLineWidth = 3;
            this.gridView2A.GridControl = this.gridControl2A;
            this.gridView2A.Name = "gridView2A";
            this.gridView2A.OptionsBehavior.Editable = false;
            this.gridView2A.OptionsView.ColumnAutoWidth = false;
            this.gridView2A.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2A.OptionsView.ShowFooter = true;
            this.gridView2A.OptionsView.ShowGroupPanel = false;
            // 
            // pageSiniflandirmaDagitim
            // 
            this.pageSiniflandirmaDagitim.Controls.Add(this.gridControlSiniflandirmaDagitim);
            this.pageSiniflandirmaDagitim.Margin = new System.Windows.Forms.Padding(4);
            this.pageSiniflandirmaDagitim.Name = "pageSiniflandirmaDagitim";
            this.pageSiniflandirmaDagitim.Size = new System.Drawing.Size(1453, 396);
            this.pageSiniflandirmaDagitim.Text = "2B Dağıtım Düzenleme";
            // 
            // gridControlSiniflandirmaDagitim
            // 
            this.gridControlSiniflandirmaDagitim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSiniflandirmaDagitim.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlSiniflandirmaDagitim.Location = new System.Drawing.Point(0, 0);
            this.gridControlSiniflandirmaDagitim.MainView = this.gridViewSiniflandirmaDagitim;
            this.gridControlSiniflandirmaDagitim.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlSiniflandirmaDagitim.MenuManager = this.ribbon;
            this.gridControlSiniflandirmaDagitim.Name = "gridControlSiniflandirmaDagitim";
            this.gridControlSiniflandirmaDagitim.Size = new System.Drawing.Size(1453, 396);
            this.gridControlSiniflandirmaDagitim.TabIndex = 8;
            this.gridControlSiniflandirmaDagitim.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSiniflandirmaDagitim});
            // 
            // gridViewSiniflandirmaDagitim
            // 
            this.gridViewSiniflandirmaDagitim.DetailHeight = 512;
            this.gridViewSiniflandirmaDagitim.FixedLineWidth = 3;
            this.gridViewSiniflandirmaDagitim.GridControl = this.gridControlSiniflandirmaDagitim;
            this.gridViewSiniflandirmaDagitim.Name = "gridViewSiniflandirmaDagitim";
            this.gridViewSiniflandirmaDagitim.OptionsView.ColumnAutoWidth = false;
            this.gridViewSiniflandirmaDagitim.OptionsView.ShowFooter = true;
            this.gridViewSiniflandirmaDagitim.OptionsView.ShowGroupPanel = false;
            this.gridViewSiniflandirmaDagitim.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewSiniflandirmaDagitim_ShowingEditor);
            // 
            // pageIsEmirleriDagitim
            // 
            this.pageIsEmirleriDagitim.Controls.Add(this.gridControl2B);
            this.pageIsEmirleriDagitim.Margin = new System.Windows.Forms.Padding(4);
            this.pageIsEmirleriDagitim.Name = "pageIsEmirleriDagitim";
            this.pageIsEmirleriDagitim.Size = new System.Drawing.Size(1453, 396);
            this.pageIsEmirleriDagitim.Text = "2B İş Emirleri Detay Maliyetler";
            // 
            // gridControl2B
            // 
            this.gridControl2B.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2B.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2B.Location = new System.Drawing.Point(0, 0);
            this.gridControl2B.MainView = this.gridView2B;
            this.gridControl2B.Margin = new System.Windows.Forms.Padding(4);
            this.gridControl2B.MenuManager = this.ribbon;
            this.gridControl2B.Name = "gridControl2B";
            this.gridControl2B.Size = new System.Drawing.Size(1453, 396);
            this.gridControl2B.TabIndex = 9;
            this.gridControl2B.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2B});
            // 
            // gridView2B
            // 
            this.gridView2B.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridView2B.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView2B.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridView2B.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView2B.DetailHeight = 512;
            this.gridView2B.FixedLineWidth = 3;
            this.gridView2B.GridControl = this.gridControl2B;
            this.gridView2B.Name = "gridView2B";
            this.gridView2B.OptionsBehavior.Editable = false;
            this.gridView2B.OptionsView.ColumnAutoWidth = false;
            this.gridView2B.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridView2B.OptionsView.ShowFooter = true;
            this.gridView2B.OptionsView.ShowGroupPanel = false;
            this.gridView2B.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView2B_RowCellStyle);
            // 
            // panelControl
            // 
            this.panelControl.Controls.Add(this.clcKur);
            this.panelControl.Controls.Add(this.labelControl3);
            this.panelControl.Controls.Add(this.labelControl2);
            this.panelControl.Controls.Add(this.labelControl1);
            this.panelControl.Controls.Add(this.txtYear);
            this.panelControl.Controls.Add(this.cmbMonth);
            this.panelControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl.Location = new System.Drawing.Point(0, 193);
            this.panelControl.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size(1455, 107);
            this.panelControl.TabIndex = 5;
            // 
            // clcKur
            // 
            this.clcKur.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.clcKur.Location = new System.Drawing.Point(364, 19);
            this.clcKur.Margin = new System.Windows.Forms.Padding(4);
            this.clcKur.MenuManager = this.ribbon;
            this.clcKur.Name = "clcKur";
            this.clcKur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clcKur.Size = new System.Drawing.Size(150, 26);
            this.clcKur.TabIndex = 11;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(309, 23);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(24, 19);
            this.labelControl3.TabIndex = 10;
            this.labelControl3.Text = "Kur";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 60);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 19);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "Dönem";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 23);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(18, 19);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Yıl";
            // 
            // txtYear
            // 
            this.txtYear.EditValue = "";
            this.txtYear.Location = new System.Drawing.Point(120, 19);
            this.txtYear.Margin = new System.Windows.Forms.Padding(4);
            this.txtYear.MenuManager = this.ribbon;
            this.txtYear.Name = "txtYear";
            this.txtYear.Properties.Appearance.Options.UseTextOptions = true;
            this.txtYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtYear.Size = new System.Drawing.Size(150, 26);
            this.txtYear.TabIndex = 6;
            // 
            // cmbMonth
            // 
            this.cmbMonth.Location = new System.Drawing.Point(120, 56);
            this.cmbMonth.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonth.Size = new System.Drawing.Size(150, 26);
            this.cmbMonth.TabIndex = 5;
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.cmbMonth_SelectedIndexChanged);
            // 
            // frm341List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1455, 767);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.panelControl);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm341List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm341List";
            this.Load += new System.EventHandler(this.frm341List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageSMPivot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSMPivot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSMPivot)).EndInit();
            this.pageSMMizan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSMMizan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSMMizan)).EndInit();
            this.pageMizan.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMizanDonem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMizanDonem)).EndInit();
            this.pageIsEmirleri.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIsEmirleri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIsEmirleri)).EndInit();
            this.pageMizanKayitlari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMizan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMizan)).EndInit();
            this.pageSMDistribution.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSMDistribution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSMDistribution)).EndInit();
            this.pageDagitimAnahtari.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDagitimAnahtari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDagitimAnahtari)).EndInit();
            this.pageMizanDagitim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMizanDagitim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMizanDagitim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDagitilanTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDagitilanSatirSayisi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeciliSatirToplamTutar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSeciliSatirSayisi.Properties)).EndInit();
            this.page2A.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2A)).EndInit();
            this.pageSiniflandirmaDagitim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSiniflandirmaDagitim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSiniflandirmaDagitim)).EndInit();
            this.pageIsEmirleriDagitim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout(false);
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clcKur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem btnAddMizanSrm;
        private DevExpress.XtraBars.BarButtonItem btnAddMizan;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnSrmDistribution;
        private DevExpress.XtraBars.BarButtonItem btnDistribute;
        private DevExpress.XtraBars.BarButtonItem btnTablo4;
        private DevExpress.XtraBars.BarButtonItem btn2B;
        private DevExpress.XtraBars.BarButtonItem btn2AKaydet;
        private DevExpress.XtraBars.BarButtonItem btn2BKaydet;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
        private DevExpress.XtraBars.BarButtonItem btnExcelAktar;
        private DevExpress.XtraBars.BarButtonItem btnKurKaydet;
        private DevExpress.XtraBars.BarButtonItem btn2BMaliyetKaydet;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageSMPivot;
        private DevExpress.XtraGrid.GridControl gridControlSMPivot;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSMPivot;
        private DevExpress.XtraTab.XtraTabPage pageSMMizan;
        private DevExpress.XtraGrid.GridControl gridControlSMMizan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSMMizan;
        private DevExpress.XtraTab.XtraTabPage pageMizan;
        private DevExpress.XtraGrid.GridControl gridControlMizanDonem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMizanDonem;
        private DevExpress.XtraTab.XtraTabPage pageIsEmirleri;
        private DevExpress.XtraGrid.GridControl gridControlIsEmirleri;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIsEmirleri;
        private DevExpress.XtraTab.XtraTabPage pageMizanKayitlari;
        private DevExpress.XtraGrid.GridControl gridControlMizan;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMizan;
        private DevExpress.XtraTab.XtraTabPage pageSMDistribution;
        private DevExpress.XtraGrid.GridControl gridControlSMDistribution;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSMDistribution;
        private DevExpress.XtraTab.XtraTabPage pageDagitimAnahtari;
        private DevExpress.XtraGrid.GridControl gridControlDagitimAnahtari;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDagitimAnahtari;
        private DevExpress.XtraTab.XtraTabPage pageMizanDagitim;
        private DevExpress.XtraGrid.GridControl gridControlMizanDagitim;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMizanDagitim;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtDagitilanTutar;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtDagitilanSatirSayisi;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtSeciliSatirToplamTutar;
        private DevExpress.XtraEditors.LabelControl lblaratoplam;
        private DevExpress.XtraEditors.TextEdit txtSeciliSatirSayisi;
        private DevExpress.XtraTab.XtraTabPage page2A;
        private DevExpress.XtraGrid.GridControl gridControl2A;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2A;
        private DevExpress.XtraTab.XtraTabPage pageSiniflandirmaDagitim;
        private DevExpress.XtraGrid.GridControl gridControlSiniflandirmaDagitim;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSiniflandirmaDagitim;
        private DevExpress.XtraTab.XtraTabPage pageIsEmirleriDagitim;
        private DevExpress.XtraGrid.GridControl gridControl2B;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2B;
        private DevExpress.XtraEditors.PanelControl panelControl;
        private DevExpress.XtraEditors.CalcEdit clcKur;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtYear;
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbMonth;
    }
}
