namespace BririLix.API.TMS.Operasyonlar
{
    partial class frm347List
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm347List));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlVehicleTracking = new DevExpress.XtraGrid.GridControl();
            this.gridViewVehicleTracking = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnDetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddCity = new DevExpress.XtraBars.BarButtonItem();
            this.btnxls = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnGetAllCompleted = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangeDespatchStatu = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompletedxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnSeferGorusmeler = new DevExpress.XtraBars.BarButtonItem();
            this.btnSeferHesapOzetiYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnSeferGorusmeler2 = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet2 = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsi = new DevExpress.XtraBars.BarButtonItem();
            this.btnHicBiri = new DevExpress.XtraBars.BarButtonItem();
            this.btnTersi = new DevExpress.XtraBars.BarButtonItem();
            this.btnKullaniciyaAta = new DevExpress.XtraBars.BarButtonItem();
            this.btnGorusmeSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefreshReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet3 = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil3 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageAktifSeferler = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.KullaniciAtaPage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageTamamlanmisSeferler = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageReport = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridViewVehicleTrackingCompletedDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlVehicleTrackingCompleted = new DevExpress.XtraGrid.GridControl();
            this.gridViewVehicleTrackingCompleted = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtEndDate = new BririLix.UserControl.UC_DateEdit();
            this.dtStartDate = new BririLix.UserControl.UC_DateEdit();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageAktifSeferler = new DevExpress.XtraTab.XtraTabPage();
            this.pageTamamlanmisSeferler = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dtCompletedEndDate = new BririLix.UserControl.UC_DateEdit();
            this.dtCompletedStartDate = new BririLix.UserControl.UC_DateEdit();
            this.pageReport = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlReport = new DevExpress.XtraGrid.GridControl();
            this.gridViewReport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dtReportEndDate = new BririLix.UserControl.UC_DateEdit();
            this.dtReportStartDate = new BririLix.UserControl.UC_DateEdit();
            this.btnTeslimEdildi = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicleTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleTracking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleTrackingCompletedDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicleTrackingCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleTrackingCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageAktifSeferler.SuspendLayout();
            this.pageTamamlanmisSeferler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedStartDate.Properties)).BeginInit();
            this.pageReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportStartDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewDetails
            // 
            this.gridViewDetails.DetailHeight = 512;
            this.gridViewDetails.FixedLineWidth = 4;
            this.gridViewDetails.GridControl = this.gridControlVehicleTracking;
            this.gridViewDetails.Name = "gridViewDetails";
            this.gridViewDetails.OptionsBehavior.Editable = false;
            this.gridViewDetails.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlVehicleTracking
            // 
            this.gridControlVehicleTracking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVehicleTracking.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridLevelNode1.LevelTemplate = this.gridViewDetails;
            gridLevelNode1.RelationName = "Details";
            this.gridControlVehicleTracking.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlVehicleTracking.Location = new System.Drawing.Point(0, 64);
            this.gridControlVehicleTracking.MainView = this.gridViewVehicleTracking;
            this.gridControlVehicleTracking.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlVehicleTracking.MenuManager = this.ribbon;
            this.gridControlVehicleTracking.Name = "gridControlVehicleTracking";
            this.gridControlVehicleTracking.Size = new System.Drawing.Size(1628, 426);
            this.gridControlVehicleTracking.TabIndex = 3;
            this.gridControlVehicleTracking.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVehicleTracking,
            this.gridViewDetails});
            // 
            // gridViewVehicleTracking
            // 
            this.gridViewVehicleTracking.DetailHeight = 512;
            this.gridViewVehicleTracking.FixedLineWidth = 4;
            this.gridViewVehicleTracking.GridControl = this.gridControlVehicleTracking;
            this.gridViewVehicleTracking.Name = "gridViewVehicleTracking";
            this.gridViewVehicleTracking.OptionsView.ColumnAutoWidth = false;
            this.gridViewVehicleTracking.OptionsView.ShowFooter = true;
            this.gridViewVehicleTracking.OptionsView.ShowGroupPanel = false;
            this.gridViewVehicleTracking.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewVehicleTracking_RowCellStyle);
            this.gridViewVehicleTracking.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewVehicleTracking_MouseDown);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnRefresh,
            this.btnDetail,
            this.btnAddCity,
            this.btnxls,
            this.btngorunumkaydet,
            this.btngorunumSil,
            this.btnGetAllCompleted,
            this.btnChangeDespatchStatu,
            this.btnCompletedxlsx,
            this.btnSeferGorusmeler,
            this.btnSeferHesapOzetiYazdir,
            this.btnSeferGorusmeler2,
            this.btngorunumkaydet2,
            this.btngorunumSil2,
            this.btnHepsi,
            this.btnHicBiri,
            this.btnTersi,
            this.btnKullaniciyaAta,
            this.btnGorusmeSil,
            this.btnRefreshReport,
            this.btnxlsx,
            this.btngorunumkaydet3,
            this.btngorunumSil3,
            this.btnTeslimEdildi});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbon.MaxItemId = 26;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageAktifSeferler,
            this.ribbonPageTamamlanmisSeferler,
            this.ribbonPageReport});
            this.ribbon.Size = new System.Drawing.Size(1630, 231);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Listele";
            this.btnRefresh.Id = 1;
            this.btnRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefresh.ImageOptions.SvgImage")));
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnDetail
            // 
            this.btnDetail.Caption = "Detay";
            this.btnDetail.Id = 2;
            this.btnDetail.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDetail.ImageOptions.SvgImage")));
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDetail_ItemClick);
            // 
            // btnAddCity
            // 
            this.btnAddCity.Caption = "Sefer İl İlçe Güncelle";
            this.btnAddCity.Id = 3;
            this.btnAddCity.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddCity.ImageOptions.SvgImage")));
            this.btnAddCity.Name = "btnAddCity";
            this.btnAddCity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCity_ItemClick);
            // 
            // btnxls
            // 
            this.btnxls.Caption = "Excele Aktar (.xls)";
            this.btnxls.Id = 4;
            this.btnxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxls.ImageOptions.SvgImage")));
            this.btnxls.Name = "btnxls";
            this.btnxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxls_ItemClick);
            // 
            // btngorunumkaydet
            // 
            this.btngorunumkaydet.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet.Id = 6;
            this.btngorunumkaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet.ImageOptions.SvgImage")));
            this.btngorunumkaydet.Name = "btngorunumkaydet";
            this.btngorunumkaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet_ItemClick);
            // 
            // btngorunumSil
            // 
            this.btngorunumSil.Caption = "Görünüm Sil";
            this.btngorunumSil.Id = 7;
            this.btngorunumSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSil.ImageOptions.SvgImage")));
            this.btngorunumSil.Name = "btngorunumSil";
            this.btngorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSil_ItemClick);
            // 
            // btnGetAllCompleted
            // 
            this.btnGetAllCompleted.Caption = "Listele";
            this.btnGetAllCompleted.Id = 8;
            this.btnGetAllCompleted.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGetAllCompleted.ImageOptions.SvgImage")));
            this.btnGetAllCompleted.Name = "btnGetAllCompleted";
            this.btnGetAllCompleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGetAllCompleted_ItemClick);
            // 
            // btnChangeDespatchStatu
            // 
            this.btnChangeDespatchStatu.Caption = "Sefer Durumu Değiştir";
            this.btnChangeDespatchStatu.Id = 9;
            this.btnChangeDespatchStatu.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnChangeDespatchStatu.ImageOptions.SvgImage")));
            this.btnChangeDespatchStatu.Name = "btnChangeDespatchStatu";
            this.btnChangeDespatchStatu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeDespatchStatu_ItemClick);
            // 
            // btnCompletedxlsx
            // 
            this.btnCompletedxlsx.Caption = "Excele Aktar";
            this.btnCompletedxlsx.Id = 10;
            this.btnCompletedxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCompletedxlsx.ImageOptions.SvgImage")));
            this.btnCompletedxlsx.Name = "btnCompletedxlsx";
            this.btnCompletedxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCompletedxlsx_ItemClick);
            // 
            // btnSeferGorusmeler
            // 
            this.btnSeferGorusmeler.Caption = "Görüşmeler Raporu";
            this.btnSeferGorusmeler.Id = 11;
            this.btnSeferGorusmeler.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSeferGorusmeler.ImageOptions.SvgImage")));
            this.btnSeferGorusmeler.Name = "btnSeferGorusmeler";
            this.btnSeferGorusmeler.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeferGorusmeler_ItemClick);
            // 
            // btnSeferHesapOzetiYazdir
            // 
            this.btnSeferHesapOzetiYazdir.Caption = "Sefer Hesap Özeti Yazdır";
            this.btnSeferHesapOzetiYazdir.Id = 12;
            this.btnSeferHesapOzetiYazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSeferHesapOzetiYazdir.ImageOptions.SvgImage")));
            this.btnSeferHesapOzetiYazdir.Name = "btnSeferHesapOzetiYazdir";
            this.btnSeferHesapOzetiYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeferHesapOzetiYazdir_ItemClick);
            // 
            // btnSeferGorusmeler2
            // 
            this.btnSeferGorusmeler2.Caption = "Görüşmeler Raporu";
            this.btnSeferGorusmeler2.Id = 13;
            this.btnSeferGorusmeler2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSeferGorusmeler2.ImageOptions.SvgImage")));
            this.btnSeferGorusmeler2.Name = "btnSeferGorusmeler2";
            this.btnSeferGorusmeler2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeferGorusmeler2_ItemClick);
            // 
            // btngorunumkaydet2
            // 
            this.btngorunumkaydet2.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet2.Id = 14;
            this.btngorunumkaydet2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet2.ImageOptions.SvgImage")));
            this.btngorunumkaydet2.Name = "btngorunumkaydet2";
            this.btngorunumkaydet2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet2_ItemClick);
            // 
            // btngorunumSil2
            // 
            this.btngorunumSil2.Caption = "Görünüm Sil";
            this.btngorunumSil2.Id = 15;
            this.btngorunumSil2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSil2.ImageOptions.SvgImage")));
            this.btngorunumSil2.Name = "btngorunumSil2";
            this.btngorunumSil2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSil2_ItemClick);
            // 
            // btnHepsi
            // 
            this.btnHepsi.Caption = "Hepsi";
            this.btnHepsi.Id = 16;
            this.btnHepsi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHepsi.ImageOptions.SvgImage")));
            this.btnHepsi.Name = "btnHepsi";
            this.btnHepsi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsi_ItemClick);
            // 
            // btnHicBiri
            // 
            this.btnHicBiri.Caption = "Hiç Biri";
            this.btnHicBiri.Id = 17;
            this.btnHicBiri.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHicBiri.ImageOptions.SvgImage")));
            this.btnHicBiri.Name = "btnHicBiri";
            this.btnHicBiri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHicBiri_ItemClick);
            // 
            // btnTersi
            // 
            this.btnTersi.Caption = "Tersi";
            this.btnTersi.Id = 18;
            this.btnTersi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTersi.ImageOptions.SvgImage")));
            this.btnTersi.Name = "btnTersi";
            this.btnTersi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTersi_ItemClick);
            // 
            // btnKullaniciyaAta
            // 
            this.btnKullaniciyaAta.Caption = "Kullaniciya Ata";
            this.btnKullaniciyaAta.Id = 19;
            this.btnKullaniciyaAta.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKullaniciyaAta.ImageOptions.SvgImage")));
            this.btnKullaniciyaAta.Name = "btnKullaniciyaAta";
            this.btnKullaniciyaAta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKullaniciyaAta_ItemClick);
            // 
            // btnGorusmeSil
            // 
            this.btnGorusmeSil.Caption = "Seçili Seferin Görüşme  Kaydını Sil";
            this.btnGorusmeSil.Id = 20;
            this.btnGorusmeSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGorusmeSil.ImageOptions.SvgImage")));
            this.btnGorusmeSil.Name = "btnGorusmeSil";
            this.btnGorusmeSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGorusmeSil_ItemClick);
            // 
            // btnRefreshReport
            // 
            this.btnRefreshReport.Caption = "Listele";
            this.btnRefreshReport.Id = 21;
            this.btnRefreshReport.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRefreshReport.ImageOptions.SvgImage")));
            this.btnRefreshReport.Name = "btnRefreshReport";
            this.btnRefreshReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefreshReport_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Detay Aktar (.xlsx)";
            this.btnxlsx.Id = 22;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
            // 
            // btngorunumkaydet3
            // 
            this.btngorunumkaydet3.Caption = "Görünüm Kaydet";
            this.btngorunumkaydet3.Id = 23;
            this.btngorunumkaydet3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumkaydet3.ImageOptions.SvgImage")));
            this.btngorunumkaydet3.Name = "btngorunumkaydet3";
            this.btngorunumkaydet3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumkaydet3_ItemClick);
            // 
            // btngorunumSil3
            // 
            this.btngorunumSil3.Caption = "Görünüm Sil";
            this.btngorunumSil3.Id = 24;
            this.btngorunumSil3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumSil3.ImageOptions.SvgImage")));
            this.btngorunumSil3.Name = "btngorunumSil3";
            this.btngorunumSil3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumSil3_ItemClick);
            // 
            // ribbonPageAktifSeferler
            // 
            this.ribbonPageAktifSeferler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.KullaniciAtaPage});
            this.ribbonPageAktifSeferler.Name = "ribbonPageAktifSeferler";
            this.ribbonPageAktifSeferler.Text = "Aktif Seferler";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDetail);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddCity);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSeferGorusmeler);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnGorusmeSil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSeferHesapOzetiYazdir);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxls);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Aktarım";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btngorunumkaydet);
            this.ribbonPageGroup3.ItemLinks.Add(this.btngorunumSil);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Görünüm ";
            // 
            // KullaniciAtaPage
            // 
            this.KullaniciAtaPage.ItemLinks.Add(this.btnKullaniciyaAta);
            this.KullaniciAtaPage.ItemLinks.Add(this.btnHepsi);
            this.KullaniciAtaPage.ItemLinks.Add(this.btnHicBiri);
            this.KullaniciAtaPage.ItemLinks.Add(this.btnTersi);
            this.KullaniciAtaPage.ItemLinks.Add(this.btnTeslimEdildi);
            this.KullaniciAtaPage.Name = "KullaniciAtaPage";
            // 
            // ribbonPageTamamlanmisSeferler
            // 
            this.ribbonPageTamamlanmisSeferler.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPageTamamlanmisSeferler.Name = "ribbonPageTamamlanmisSeferler";
            this.ribbonPageTamamlanmisSeferler.Text = "Tamamlanmış Seferler";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnGetAllCompleted);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnChangeDespatchStatu);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSeferGorusmeler2);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "İşlemler";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnCompletedxlsx);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Aktarım";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btngorunumkaydet2);
            this.ribbonPageGroup6.ItemLinks.Add(this.btngorunumSil2);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            // 
            // ribbonPageReport
            // 
            this.ribbonPageReport.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup7,
            this.ribbonPageGroup8});
            this.ribbonPageReport.Name = "ribbonPageReport";
            this.ribbonPageReport.Text = "Sefer Çıkış-Varış Raporu";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnRefreshReport);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnxlsx);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btngorunumkaydet3);
            this.ribbonPageGroup8.ItemLinks.Add(this.btngorunumSil3);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 723);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1630, 36);
            // 
            // gridViewVehicleTrackingCompletedDetails
            // 
            this.gridViewVehicleTrackingCompletedDetails.DetailHeight = 512;
            this.gridViewVehicleTrackingCompletedDetails.FixedLineWidth = 4;
            this.gridViewVehicleTrackingCompletedDetails.GridControl = this.gridControlVehicleTrackingCompleted;
            this.gridViewVehicleTrackingCompletedDetails.Name = "gridViewVehicleTrackingCompletedDetails";
            this.gridViewVehicleTrackingCompletedDetails.OptionsBehavior.Editable = false;
            this.gridViewVehicleTrackingCompletedDetails.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlVehicleTrackingCompleted
            // 
            this.gridControlVehicleTrackingCompleted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlVehicleTrackingCompleted.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridLevelNode2.LevelTemplate = this.gridViewVehicleTrackingCompletedDetails;
            gridLevelNode2.RelationName = "Details";
            this.gridControlVehicleTrackingCompleted.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlVehicleTrackingCompleted.Location = new System.Drawing.Point(0, 64);
            this.gridControlVehicleTrackingCompleted.MainView = this.gridViewVehicleTrackingCompleted;
            this.gridControlVehicleTrackingCompleted.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlVehicleTrackingCompleted.MenuManager = this.ribbon;
            this.gridControlVehicleTrackingCompleted.Name = "gridControlVehicleTrackingCompleted";
            this.gridControlVehicleTrackingCompleted.Size = new System.Drawing.Size(1628, 428);
            this.gridControlVehicleTrackingCompleted.TabIndex = 4;
            this.gridControlVehicleTrackingCompleted.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVehicleTrackingCompleted,
            this.gridViewVehicleTrackingCompletedDetails});
            // 
            // gridViewVehicleTrackingCompleted
            // 
            this.gridViewVehicleTrackingCompleted.DetailHeight = 512;
            this.gridViewVehicleTrackingCompleted.FixedLineWidth = 4;
            this.gridViewVehicleTrackingCompleted.GridControl = this.gridControlVehicleTrackingCompleted;
            this.gridViewVehicleTrackingCompleted.Name = "gridViewVehicleTrackingCompleted";
            this.gridViewVehicleTrackingCompleted.OptionsView.ColumnAutoWidth = false;
            this.gridViewVehicleTrackingCompleted.OptionsView.ShowFooter = true;
            this.gridViewVehicleTrackingCompleted.OptionsView.ShowGroupPanel = false;
            this.gridViewVehicleTrackingCompleted.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewVehicleTrackingCompleted_RowCellStyle);
            this.gridViewVehicleTrackingCompleted.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewVehicleTrackingCompleted_MouseDown);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtEndDate);
            this.panelControl1.Controls.Add(this.dtStartDate);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1628, 64);
            this.panelControl1.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(316, 26);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 19);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Son Tarih";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(18, 26);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 19);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "İlk Tarih";
            // 
            // dtEndDate
            // 
            this.dtEndDate.EditValue = null;
            this.dtEndDate.Location = new System.Drawing.Point(396, 23);
            this.dtEndDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtEndDate.MenuManager = this.ribbon;
            this.dtEndDate.Name = "dtEndDate";
            this.dtEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtEndDate.Properties.Appearance.Options.UseFont = true;
            this.dtEndDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtEndDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEndDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtEndDate.Size = new System.Drawing.Size(150, 28);
            this.dtEndDate.TabIndex = 1;
            // 
            // dtStartDate
            // 
            this.dtStartDate.EditValue = null;
            this.dtStartDate.Location = new System.Drawing.Point(120, 23);
            this.dtStartDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtStartDate.MenuManager = this.ribbon;
            this.dtStartDate.Name = "dtStartDate";
            this.dtStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtStartDate.Properties.Appearance.Options.UseFont = true;
            this.dtStartDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtStartDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStartDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtStartDate.Size = new System.Drawing.Size(150, 28);
            this.dtStartDate.TabIndex = 0;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Listele";
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 231);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageAktifSeferler;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1630, 492);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageAktifSeferler,
            this.pageTamamlanmisSeferler,
            this.pageReport});
            // 
            // pageAktifSeferler
            // 
            this.pageAktifSeferler.Controls.Add(this.gridControlVehicleTracking);
            this.pageAktifSeferler.Controls.Add(this.panelControl1);
            this.pageAktifSeferler.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pageAktifSeferler.Name = "pageAktifSeferler";
            this.pageAktifSeferler.Size = new System.Drawing.Size(1628, 490);
            this.pageAktifSeferler.Text = "Aktif Seferler";
            // 
            // pageTamamlanmisSeferler
            // 
            this.pageTamamlanmisSeferler.Controls.Add(this.gridControlVehicleTrackingCompleted);
            this.pageTamamlanmisSeferler.Controls.Add(this.panelControl2);
            this.pageTamamlanmisSeferler.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pageTamamlanmisSeferler.Name = "pageTamamlanmisSeferler";
            this.pageTamamlanmisSeferler.PageVisible = false;
            this.pageTamamlanmisSeferler.Size = new System.Drawing.Size(1628, 492);
            this.pageTamamlanmisSeferler.Text = "Tamamlanmış Seferler";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.dtCompletedEndDate);
            this.panelControl2.Controls.Add(this.dtCompletedStartDate);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1628, 64);
            this.panelControl2.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(316, 26);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(69, 19);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Son Tarih";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(18, 26);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 19);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "İlk Tarih";
            // 
            // dtCompletedEndDate
            // 
            this.dtCompletedEndDate.EditValue = null;
            this.dtCompletedEndDate.Location = new System.Drawing.Point(396, 23);
            this.dtCompletedEndDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtCompletedEndDate.MenuManager = this.ribbon;
            this.dtCompletedEndDate.Name = "dtCompletedEndDate";
            this.dtCompletedEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtCompletedEndDate.Properties.Appearance.Options.UseFont = true;
            this.dtCompletedEndDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtCompletedEndDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtCompletedEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompletedEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompletedEndDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtCompletedEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCompletedEndDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtCompletedEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtCompletedEndDate.Size = new System.Drawing.Size(150, 28);
            this.dtCompletedEndDate.TabIndex = 1;
            // 
            // dtCompletedStartDate
            // 
            this.dtCompletedStartDate.EditValue = null;
            this.dtCompletedStartDate.Location = new System.Drawing.Point(120, 23);
            this.dtCompletedStartDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtCompletedStartDate.MenuManager = this.ribbon;
            this.dtCompletedStartDate.Name = "dtCompletedStartDate";
            this.dtCompletedStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtCompletedStartDate.Properties.Appearance.Options.UseFont = true;
            this.dtCompletedStartDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtCompletedStartDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtCompletedStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompletedStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompletedStartDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtCompletedStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtCompletedStartDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtCompletedStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtCompletedStartDate.Size = new System.Drawing.Size(150, 28);
            this.dtCompletedStartDate.TabIndex = 0;
            // 
            // pageReport
            // 
            this.pageReport.Controls.Add(this.gridControlReport);
            this.pageReport.Controls.Add(this.panelControl3);
            this.pageReport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pageReport.Name = "pageReport";
            this.pageReport.Size = new System.Drawing.Size(1628, 492);
            // 
            // gridControlReport
            // 
            this.gridControlReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlReport.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlReport.Location = new System.Drawing.Point(0, 64);
            this.gridControlReport.MainView = this.gridViewReport;
            this.gridControlReport.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridControlReport.MenuManager = this.ribbon;
            this.gridControlReport.Name = "gridControlReport";
            this.gridControlReport.Size = new System.Drawing.Size(1628, 428);
            this.gridControlReport.TabIndex = 4;
            this.gridControlReport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReport});
            // 
            // gridViewReport
            // 
            this.gridViewReport.DetailHeight = 414;
            this.gridViewReport.FixedLineWidth = 4;
            this.gridViewReport.GridControl = this.gridControlReport;
            this.gridViewReport.Name = "gridViewReport";
            this.gridViewReport.OptionsView.ColumnAutoWidth = false;
            this.gridViewReport.OptionsView.ShowAutoFilterRow = true;
            this.gridViewReport.OptionsView.ShowFooter = true;
            this.gridViewReport.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl5);
            this.panelControl3.Controls.Add(this.labelControl6);
            this.panelControl3.Controls.Add(this.dtReportEndDate);
            this.panelControl3.Controls.Add(this.dtReportStartDate);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1628, 64);
            this.panelControl3.TabIndex = 3;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(316, 26);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(69, 19);
            this.labelControl5.TabIndex = 3;
            this.labelControl5.Text = "Son Tarih";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(18, 26);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(60, 19);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "İlk Tarih";
            // 
            // dtReportEndDate
            // 
            this.dtReportEndDate.EditValue = null;
            this.dtReportEndDate.Location = new System.Drawing.Point(396, 23);
            this.dtReportEndDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtReportEndDate.MenuManager = this.ribbon;
            this.dtReportEndDate.Name = "dtReportEndDate";
            this.dtReportEndDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtReportEndDate.Properties.Appearance.Options.UseFont = true;
            this.dtReportEndDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtReportEndDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtReportEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReportEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReportEndDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtReportEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtReportEndDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtReportEndDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtReportEndDate.Size = new System.Drawing.Size(150, 28);
            this.dtReportEndDate.TabIndex = 1;
            // 
            // dtReportStartDate
            // 
            this.dtReportStartDate.EditValue = null;
            this.dtReportStartDate.Location = new System.Drawing.Point(120, 23);
            this.dtReportStartDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtReportStartDate.MenuManager = this.ribbon;
            this.dtReportStartDate.Name = "dtReportStartDate";
            this.dtReportStartDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtReportStartDate.Properties.Appearance.Options.UseFont = true;
            this.dtReportStartDate.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtReportStartDate.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtReportStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReportStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtReportStartDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtReportStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtReportStartDate.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtReportStartDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtReportStartDate.Size = new System.Drawing.Size(150, 28);
            this.dtReportStartDate.TabIndex = 0;
            // 
            // btnTeslimEdildi
            // 
            this.btnTeslimEdildi.Caption = "Teslim Edildi";
            this.btnTeslimEdildi.Id = 25;
            this.btnTeslimEdildi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTeslimEdildi.ImageOptions.Image")));
            this.btnTeslimEdildi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnTeslimEdildi.ImageOptions.LargeImage")));
            this.btnTeslimEdildi.Name = "btnTeslimEdildi";
            this.btnTeslimEdildi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTeslimEdildi_ItemClick);
            // 
            // frm347List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1630, 759);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frm347List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm347List";
            this.Load += new System.EventHandler(this.frm347List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicleTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleTracking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleTrackingCompletedDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlVehicleTrackingCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVehicleTrackingCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageAktifSeferler.ResumeLayout(false);
            this.pageTamamlanmisSeferler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedStartDate.Properties)).EndInit();
            this.pageReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtReportStartDate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageAktifSeferler;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private BririLix.UserControl.UC_DateEdit dtEndDate;
        private BririLix.UserControl.UC_DateEdit dtStartDate;
        private DevExpress.XtraGrid.GridControl gridControlVehicleTracking;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVehicleTracking;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraBars.BarButtonItem btnDetail;
        private DevExpress.XtraBars.BarButtonItem btnAddCity;
        private DevExpress.XtraBars.BarButtonItem btnxls;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetails;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageTamamlanmisSeferler;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageAktifSeferler;
        private DevExpress.XtraTab.XtraTabPage pageTamamlanmisSeferler;
        private DevExpress.XtraGrid.GridControl gridControlVehicleTrackingCompleted;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVehicleTrackingCompletedDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVehicleTrackingCompleted;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private BririLix.UserControl.UC_DateEdit dtCompletedEndDate;
        private BririLix.UserControl.UC_DateEdit dtCompletedStartDate;
        private DevExpress.XtraBars.BarButtonItem btnGetAllCompleted;
        private DevExpress.XtraBars.BarButtonItem btnChangeDespatchStatu;
        private DevExpress.XtraBars.BarButtonItem btnCompletedxlsx;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnSeferGorusmeler;
        private DevExpress.XtraBars.BarButtonItem btnSeferHesapOzetiYazdir;
        private DevExpress.XtraBars.BarButtonItem btnSeferGorusmeler2;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet2;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnHepsi;
        private DevExpress.XtraBars.BarButtonItem btnHicBiri;
        private DevExpress.XtraBars.BarButtonItem btnTersi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup KullaniciAtaPage;
        private DevExpress.XtraBars.BarButtonItem btnKullaniciyaAta;
        private DevExpress.XtraBars.BarButtonItem btnGorusmeSil;
        private DevExpress.XtraBars.BarButtonItem btnRefreshReport;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageReport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraTab.XtraTabPage pageReport;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private BririLix.UserControl.UC_DateEdit dtReportEndDate;
        private BririLix.UserControl.UC_DateEdit dtReportStartDate;
        private DevExpress.XtraGrid.GridControl gridControlReport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReport;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet3;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.BarButtonItem btnTeslimEdildi;
    }
}
