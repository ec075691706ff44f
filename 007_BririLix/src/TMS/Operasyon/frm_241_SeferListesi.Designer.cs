namespace BririLix.TMS.Operasyon
{
    partial class frm_241_SeferListesi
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_241_SeferListesi));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnSeferDetay = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaymentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnxls = new DevExpress.XtraBars.BarButtonItem();
            this.btnxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumkaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnSeferSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnSeferTarihDegisikligi = new DevExpress.XtraBars.BarButtonItem();
            this.btnVehicleWorkingType = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateEmptyDespatch = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btnDonemAc = new DevExpress.XtraBars.BarButtonItem();
            this.btnDonemKapa = new DevExpress.XtraBars.BarButtonItem();
            this.btnTümüSec = new DevExpress.XtraBars.BarButtonItem();
            this.btnTersi = new DevExpress.XtraBars.BarButtonItem();
            this.lblTimer = new DevExpress.XtraBars.BarStaticItem();
            this.btnEstimatedArrivalTime = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageDonem = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlTMSDespatchList = new DevExpress.XtraGrid.GridControl();
            this.gridViewTMSDespatchList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dtSonTarih = new BririLix.UserControl.UC_DateEdit();
            this.dtIlkTarih = new BririLix.UserControl.UC_DateEdit();
            this.gridLookupTedarikciList = new BririLix.API.Modules.GridLookupCommon();
            this.radioSeferHesapOzeti = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookupPlaka = new BririLix.API.Modules.GridLookupCommon();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkWorkingTypes = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.gridLookupSeferListesi = new BririLix.API.Modules.GridLookupCommon();
            this.gridLookupSürücü = new BririLix.API.Modules.GridLookupCommon();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookupMusteri = new BririLix.API.Modules.GridLookupCommon();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblilkTarih = new DevExpress.XtraEditors.LabelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockSeferDegisikligi = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.gridLookUpDegissiklikSebebi = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblseferNo = new DevExpress.XtraEditors.LabelControl();
            this.txtAciklama = new DevExpress.XtraEditors.TextEdit();
            this.btnTalepEt = new DevExpress.XtraEditors.SimpleButton();
            this.dtIstenilenSeferTarihi = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTMSDespatchList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTMSDespatchList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSeferHesapOzeti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkingTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockSeferDegisikligi.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpDegissiklikSebebi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIstenilenSeferTarihi.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIstenilenSeferTarihi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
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
            this.btnSeferDetay,
            this.btnPaymentRequest,
            this.btnxls,
            this.btnxlsx,
            this.btngorunumkaydet,
            this.btngorunumSil,
            this.btnSeferSil,
            this.btnSeferTarihDegisikligi,
            this.btnVehicleWorkingType,
            this.btnCreateEmptyDespatch,
            this.btnKaldir,
            this.btnDonemAc,
            this.btnDonemKapa,
            this.btnTümüSec,
            this.btnTersi,
            this.lblTimer,
            this.btnEstimatedArrivalTime});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbon.MaxItemId = 20;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1667, 162);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.Click += new System.EventHandler(this.ribbon_Click);
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnSeferDetay
            // 
            this.btnSeferDetay.Caption = "Sefer Detay";
            this.btnSeferDetay.Id = 2;
            this.btnSeferDetay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSeferDetay.ImageOptions.SvgImage")));
            this.btnSeferDetay.Name = "btnSeferDetay";
            this.btnSeferDetay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeferDetay_ItemClick);
            // 
            // btnPaymentRequest
            // 
            this.btnPaymentRequest.Caption = "Ödeme Talimatı Oluştur";
            this.btnPaymentRequest.Id = 3;
            this.btnPaymentRequest.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPaymentRequest.ImageOptions.SvgImage")));
            this.btnPaymentRequest.Name = "btnPaymentRequest";
            this.btnPaymentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaymentRequest_ItemClick);
            // 
            // btnxls
            // 
            this.btnxls.Caption = "Excele Aktar (.xls)";
            this.btnxls.Id = 4;
            this.btnxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxls.ImageOptions.SvgImage")));
            this.btnxls.Name = "btnxls";
            this.btnxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxls_ItemClick);
            // 
            // btnxlsx
            // 
            this.btnxlsx.Caption = "Excele Aktar (.xlsx)";
            this.btnxlsx.Id = 5;
            this.btnxlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnxlsx.ImageOptions.SvgImage")));
            this.btnxlsx.Name = "btnxlsx";
            this.btnxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnxlsx_ItemClick);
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
            // btnSeferSil
            // 
            this.btnSeferSil.Caption = "Sefer Sil";
            this.btnSeferSil.Id = 8;
            this.btnSeferSil.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSeferSil.ImageOptions.SvgImage")));
            this.btnSeferSil.Name = "btnSeferSil";
            this.btnSeferSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeferSil_ItemClick);
            // 
            // btnSeferTarihDegisikligi
            // 
            this.btnSeferTarihDegisikligi.Caption = "Sefer Tarih Değisikliği ";
            this.btnSeferTarihDegisikligi.Id = 9;
            this.btnSeferTarihDegisikligi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSeferTarihDegisikligi.ImageOptions.SvgImage")));
            this.btnSeferTarihDegisikligi.Name = "btnSeferTarihDegisikligi";
            this.btnSeferTarihDegisikligi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSeferTarihDegisikligi_ItemClick);
            // 
            // btnVehicleWorkingType
            // 
            this.btnVehicleWorkingType.Caption = "Araç Çalışma Tipini Değiştir";
            this.btnVehicleWorkingType.Id = 10;
            this.btnVehicleWorkingType.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnVehicleWorkingType.ImageOptions.SvgImage")));
            this.btnVehicleWorkingType.Name = "btnVehicleWorkingType";
            this.btnVehicleWorkingType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVehicleWorkingType_ItemClick);
            // 
            // btnCreateEmptyDespatch
            // 
            this.btnCreateEmptyDespatch.Caption = "Boş Sefer Aç";
            this.btnCreateEmptyDespatch.Enabled = false;
            this.btnCreateEmptyDespatch.Id = 11;
            this.btnCreateEmptyDespatch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreateEmptyDespatch.ImageOptions.SvgImage")));
            this.btnCreateEmptyDespatch.Name = "btnCreateEmptyDespatch";
            this.btnCreateEmptyDespatch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateEmptyDespatch_ItemClick);
            // 
            // btnKaldir
            // 
            this.btnKaldir.Caption = "Kaldir";
            this.btnKaldir.Id = 12;
            this.btnKaldir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnKaldir.ImageOptions.SvgImage")));
            this.btnKaldir.Name = "btnKaldir";
            this.btnKaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaldir_ItemClick);
            // 
            // btnDonemAc
            // 
            this.btnDonemAc.Caption = "Dönem Aç";
            this.btnDonemAc.Id = 13;
            this.btnDonemAc.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDonemAc.ImageOptions.SvgImage")));
            this.btnDonemAc.Name = "btnDonemAc";
            this.btnDonemAc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDonemAc_ItemClick);
            // 
            // btnDonemKapa
            // 
            this.btnDonemKapa.Caption = "Donem Kapa";
            this.btnDonemKapa.Id = 14;
            this.btnDonemKapa.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDonemKapa.ImageOptions.SvgImage")));
            this.btnDonemKapa.Name = "btnDonemKapa";
            this.btnDonemKapa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDonemKapa_ItemClick);
            // 
            // btnTümüSec
            // 
            this.btnTümüSec.Caption = "Tümünü Seç";
            this.btnTümüSec.Id = 15;
            this.btnTümüSec.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTümüSec.ImageOptions.SvgImage")));
            this.btnTümüSec.Name = "btnTümüSec";
            this.btnTümüSec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTümüSec_ItemClick);
            // 
            // btnTersi
            // 
            this.btnTersi.Caption = "Tersi";
            this.btnTersi.Id = 16;
            this.btnTersi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTersi.ImageOptions.SvgImage")));
            this.btnTersi.Name = "btnTersi";
            this.btnTersi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTersi_ItemClick);
            // 
            // lblTimer
            // 
            this.lblTimer.Id = 18;
            this.lblTimer.Name = "lblTimer";
            // 
            // btnEstimatedArrivalTime
            // 
            this.btnEstimatedArrivalTime.Caption = "Yükleme Noktasına TVZ";
            this.btnEstimatedArrivalTime.Enabled = false;
            this.btnEstimatedArrivalTime.Id = 19;
            this.btnEstimatedArrivalTime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEstimatedArrivalTime.ImageOptions.SvgImage")));
            this.btnEstimatedArrivalTime.Name = "btnEstimatedArrivalTime";
            this.btnEstimatedArrivalTime.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEstimatedArrivalTime_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageDonem});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSeferDetay);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPaymentRequest);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSeferSil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSeferTarihDegisikligi);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnVehicleWorkingType);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCreateEmptyDespatch);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEstimatedArrivalTime);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "İşlemler";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxls);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnxlsx);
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
            // ribbonPageDonem
            // 
            this.ribbonPageDonem.ItemLinks.Add(this.btnDonemAc);
            this.ribbonPageDonem.ItemLinks.Add(this.btnDonemKapa);
            this.ribbonPageDonem.ItemLinks.Add(this.btnTümüSec, true);
            this.ribbonPageDonem.ItemLinks.Add(this.btnKaldir);
            this.ribbonPageDonem.ItemLinks.Add(this.btnTersi);
            this.ribbonPageDonem.Name = "ribbonPageDonem";
            this.ribbonPageDonem.Text = "Dönem Aç Kapat";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lblTimer);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 695);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1667, 30);
            // 
            // gridControlTMSDespatchList
            // 
            this.gridControlTMSDespatchList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlTMSDespatchList.Location = new System.Drawing.Point(12, 96);
            this.gridControlTMSDespatchList.MainView = this.gridViewTMSDespatchList;
            this.gridControlTMSDespatchList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlTMSDespatchList.MenuManager = this.ribbon;
            this.gridControlTMSDespatchList.Name = "gridControlTMSDespatchList";
            this.gridControlTMSDespatchList.Size = new System.Drawing.Size(1643, 425);
            this.gridControlTMSDespatchList.TabIndex = 5;
            this.gridControlTMSDespatchList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTMSDespatchList});
            this.gridControlTMSDespatchList.Click += new System.EventHandler(this.gridControlTMSDespatchList_Click);
            // 
            // gridViewTMSDespatchList
            // 
            this.gridViewTMSDespatchList.GridControl = this.gridControlTMSDespatchList;
            this.gridViewTMSDespatchList.Name = "gridViewTMSDespatchList";
            this.gridViewTMSDespatchList.OptionsView.ColumnAutoWidth = false;
            this.gridViewTMSDespatchList.OptionsView.ShowAutoFilterRow = true;
            this.gridViewTMSDespatchList.OptionsView.ShowFooter = true;
            this.gridViewTMSDespatchList.OptionsView.ShowGroupPanel = false;
            this.gridViewTMSDespatchList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewTMSDespatchList_FocusedRowChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.dtSonTarih);
            this.panelControl1.Controls.Add(this.dtIlkTarih);
            this.panelControl1.Controls.Add(this.gridLookupTedarikciList);
            this.panelControl1.Controls.Add(this.radioSeferHesapOzeti);
            this.panelControl1.Controls.Add(this.labelControl7);
            this.panelControl1.Controls.Add(this.gridLookupPlaka);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.chkWorkingTypes);
            this.panelControl1.Controls.Add(this.gridLookupSeferListesi);
            this.panelControl1.Controls.Add(this.gridLookupSürücü);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.gridLookupMusteri);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lblilkTarih);
            this.panelControl1.Location = new System.Drawing.Point(12, 12);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1643, 80);
            this.panelControl1.TabIndex = 8;
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(350, 10);
            this.dtSonTarih.MenuManager = this.ribbon;
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtSonTarih.Properties.Appearance.Options.UseFont = true;
            this.dtSonTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtSonTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtSonTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtSonTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtSonTarih.Size = new System.Drawing.Size(203, 24);
            this.dtSonTarih.TabIndex = 1;
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.Location = new System.Drawing.Point(66, 9);
            this.dtIlkTarih.MenuManager = this.ribbon;
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtIlkTarih.Properties.Appearance.Options.UseFont = true;
            this.dtIlkTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtIlkTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtIlkTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtIlkTarih.Size = new System.Drawing.Size(205, 24);
            this.dtIlkTarih.TabIndex = 0;
            // 
            // gridLookupTedarikciList
            // 
            this.gridLookupTedarikciList.Location = new System.Drawing.Point(351, 44);
            this.gridLookupTedarikciList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookupTedarikciList.Name = "gridLookupTedarikciList";
            this.gridLookupTedarikciList.Size = new System.Drawing.Size(203, 25);
            this.gridLookupTedarikciList.TabIndex = 4;
            // 
            // radioSeferHesapOzeti
            // 
            this.radioSeferHesapOzeti.Location = new System.Drawing.Point(815, 4);
            this.radioSeferHesapOzeti.MenuManager = this.ribbon;
            this.radioSeferHesapOzeti.Name = "radioSeferHesapOzeti";
            this.radioSeferHesapOzeti.Properties.Columns = 1;
            this.radioSeferHesapOzeti.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioSeferHesapOzeti.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "Hepsi"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "Sefer Hesap Özeti  Basılan"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "Sefer Hesap Özeti  Basılmayan")});
            this.radioSeferHesapOzeti.Size = new System.Drawing.Size(247, 75);
            this.radioSeferHesapOzeti.TabIndex = 6;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(570, 14);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(35, 16);
            this.labelControl7.TabIndex = 18;
            this.labelControl7.Text = "Plaka:";
            // 
            // gridLookupPlaka
            // 
            this.gridLookupPlaka.Location = new System.Drawing.Point(611, 15);
            this.gridLookupPlaka.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookupPlaka.Name = "gridLookupPlaka";
            this.gridLookupPlaka.Size = new System.Drawing.Size(198, 25);
            this.gridLookupPlaka.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(1126, 47);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(55, 16);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Sefer No:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(560, 51);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(45, 16);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Sürücü:";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(1080, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(105, 16);
            this.labelControl4.TabIndex = 13;
            this.labelControl4.Text = "Araç Çalışma Tipi:";
            // 
            // chkWorkingTypes
            // 
            this.chkWorkingTypes.Location = new System.Drawing.Point(1191, 15);
            this.chkWorkingTypes.MenuManager = this.ribbon;
            this.chkWorkingTypes.Name = "chkWorkingTypes";
            this.chkWorkingTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkWorkingTypes.Size = new System.Drawing.Size(160, 22);
            this.chkWorkingTypes.TabIndex = 7;
            // 
            // gridLookupSeferListesi
            // 
            this.gridLookupSeferListesi.Location = new System.Drawing.Point(1191, 44);
            this.gridLookupSeferListesi.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookupSeferListesi.Name = "gridLookupSeferListesi";
            this.gridLookupSeferListesi.Size = new System.Drawing.Size(147, 25);
            this.gridLookupSeferListesi.TabIndex = 8;
            // 
            // gridLookupSürücü
            // 
            this.gridLookupSürücü.Location = new System.Drawing.Point(611, 48);
            this.gridLookupSürücü.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookupSürücü.Name = "gridLookupSürücü";
            this.gridLookupSürücü.Size = new System.Drawing.Size(198, 25);
            this.gridLookupSürücü.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(287, 48);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 16);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Tedarikçi:";
            // 
            // gridLookupMusteri
            // 
            this.gridLookupMusteri.Location = new System.Drawing.Point(66, 46);
            this.gridLookupMusteri.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridLookupMusteri.Name = "gridLookupMusteri";
            this.gridLookupMusteri.Size = new System.Drawing.Size(205, 25);
            this.gridLookupMusteri.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 48);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 16);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Müşteri:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(283, 14);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 16);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Son Tarih:";
            // 
            // lblilkTarih
            // 
            this.lblilkTarih.Location = new System.Drawing.Point(7, 11);
            this.lblilkTarih.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblilkTarih.Name = "lblilkTarih";
            this.lblilkTarih.Size = new System.Drawing.Size(52, 16);
            this.lblilkTarih.TabIndex = 2;
            this.lblilkTarih.Text = "İlk Tarih:";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panelControl1);
            this.layoutControl1.Controls.Add(this.gridControlTMSDespatchList);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 162);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1108, 347, 812, 500);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1667, 533);
            this.layoutControl1.TabIndex = 9;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1667, 533);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.panelControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1647, 84);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControlTMSDespatchList;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1647, 429);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockSeferDegisikligi});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl",
            "DevExpress.XtraBars.ToolbarForm.ToolbarFormControl"});
            // 
            // dockSeferDegisikligi
            // 
            this.dockSeferDegisikligi.Controls.Add(this.dockPanel1_Container);
            this.dockSeferDegisikligi.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockSeferDegisikligi.FloatLocation = new System.Drawing.Point(626, 296);
            this.dockSeferDegisikligi.FloatSize = new System.Drawing.Size(357, 321);
            this.dockSeferDegisikligi.ID = new System.Guid("57a703f3-8d25-4baa-91d4-b807af48c7cb");
            this.dockSeferDegisikligi.Location = new System.Drawing.Point(-32768, -32768);
            this.dockSeferDegisikligi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockSeferDegisikligi.Name = "dockSeferDegisikligi";
            this.dockSeferDegisikligi.OriginalSize = new System.Drawing.Size(335, 200);
            this.dockSeferDegisikligi.SavedIndex = 0;
            this.dockSeferDegisikligi.Size = new System.Drawing.Size(357, 321);
            this.dockSeferDegisikligi.Text = "Sefer Tarih Değisikliği Talebi";
            this.dockSeferDegisikligi.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.layoutControl2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(5, 32);
            this.dockPanel1_Container.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(346, 286);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.gridLookUpDegissiklikSebebi);
            this.layoutControl2.Controls.Add(this.lblseferNo);
            this.layoutControl2.Controls.Add(this.txtAciklama);
            this.layoutControl2.Controls.Add(this.btnTalepEt);
            this.layoutControl2.Controls.Add(this.dtIstenilenSeferTarihi);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(346, 286);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // gridLookUpDegissiklikSebebi
            // 
            this.gridLookUpDegissiklikSebebi.EditValue = "Seçiniz..";
            this.gridLookUpDegissiklikSebebi.Location = new System.Drawing.Point(12, 96);
            this.gridLookUpDegissiklikSebebi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridLookUpDegissiklikSebebi.MenuManager = this.ribbon;
            this.gridLookUpDegissiklikSebebi.Name = "gridLookUpDegissiklikSebebi";
            this.gridLookUpDegissiklikSebebi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpDegissiklikSebebi.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpDegissiklikSebebi.Size = new System.Drawing.Size(322, 22);
            this.gridLookUpDegissiklikSebebi.StyleController = this.layoutControl2;
            this.gridLookUpDegissiklikSebebi.TabIndex = 10;
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // lblseferNo
            // 
            this.lblseferNo.Location = new System.Drawing.Point(12, 12);
            this.lblseferNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblseferNo.Name = "lblseferNo";
            this.lblseferNo.Size = new System.Drawing.Size(322, 16);
            this.lblseferNo.StyleController = this.layoutControl2;
            this.lblseferNo.TabIndex = 9;
            // 
            // txtAciklama
            // 
            this.txtAciklama.Location = new System.Drawing.Point(12, 141);
            this.txtAciklama.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtAciklama.MenuManager = this.ribbon;
            this.txtAciklama.Name = "txtAciklama";
            this.txtAciklama.Size = new System.Drawing.Size(322, 22);
            this.txtAciklama.StyleController = this.layoutControl2;
            this.txtAciklama.TabIndex = 8;
            // 
            // btnTalepEt
            // 
            this.btnTalepEt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTalepEt.ImageOptions.Image")));
            this.btnTalepEt.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTalepEt.ImageOptions.SvgImage")));
            this.btnTalepEt.Location = new System.Drawing.Point(12, 230);
            this.btnTalepEt.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnTalepEt.Name = "btnTalepEt";
            this.btnTalepEt.Size = new System.Drawing.Size(322, 44);
            this.btnTalepEt.StyleController = this.layoutControl2;
            this.btnTalepEt.TabIndex = 7;
            this.btnTalepEt.Text = "Talep Et";
            this.btnTalepEt.Click += new System.EventHandler(this.btnTalepEt_Click);
            // 
            // dtIstenilenSeferTarihi
            // 
            this.dtIstenilenSeferTarihi.EditValue = null;
            this.dtIstenilenSeferTarihi.Location = new System.Drawing.Point(12, 51);
            this.dtIstenilenSeferTarihi.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtIstenilenSeferTarihi.MenuManager = this.ribbon;
            this.dtIstenilenSeferTarihi.Name = "dtIstenilenSeferTarihi";
            this.dtIstenilenSeferTarihi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIstenilenSeferTarihi.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIstenilenSeferTarihi.Size = new System.Drawing.Size(322, 22);
            this.dtIstenilenSeferTarihi.StyleController = this.layoutControl2;
            this.dtIstenilenSeferTarihi.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(346, 286);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dtIstenilenSeferTarihi;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(326, 45);
            this.layoutControlItem3.Text = "İstenilen Sefer Tarihi";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(120, 16);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 155);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(326, 63);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnTalepEt;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 218);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(326, 48);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtAciklama;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 110);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(326, 45);
            this.layoutControlItem5.Text = "Açıklama";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(120, 16);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lblseferNo;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(326, 20);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridLookUpDegissiklikSebebi;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 65);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(326, 45);
            this.layoutControlItem8.Text = "Değisiklik Sebebi";
            this.layoutControlItem8.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(120, 16);
            // 
            // frm_241_SeferListesi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1667, 725);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frm_241_SeferListesi";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_241_SeferListesi";
            this.Load += new System.EventHandler(this.frm_241_SeferListesi_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlTMSDespatchList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTMSDespatchList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioSeferHesapOzeti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWorkingTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockSeferDegisikligi.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpDegissiklikSebebi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAciklama.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIstenilenSeferTarihi.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIstenilenSeferTarihi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraGrid.GridControl gridControlTMSDespatchList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTMSDespatchList;
        private DevExpress.XtraBars.BarButtonItem btnSeferDetay;
        private DevExpress.XtraBars.BarButtonItem btnPaymentRequest;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblilkTarih;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem btnxls;
        private DevExpress.XtraBars.BarButtonItem btnxlsx;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btngorunumkaydet;
        private DevExpress.XtraBars.BarButtonItem btngorunumSil;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarButtonItem btnSeferSil;
        private DevExpress.XtraBars.BarButtonItem btnSeferTarihDegisikligi;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockSeferDegisikligi;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton btnTalepEt;
        private DevExpress.XtraEditors.DateEdit dtIstenilenSeferTarihi;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit txtAciklama;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.LabelControl lblseferNo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpDegissiklikSebebi;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraBars.BarButtonItem btnVehicleWorkingType;
        private DevExpress.XtraBars.BarButtonItem btnCreateEmptyDespatch;
        private DevExpress.XtraBars.BarButtonItem btnKaldir;
        private DevExpress.XtraBars.BarButtonItem btnDonemAc;
        private DevExpress.XtraBars.BarButtonItem btnDonemKapa;
        private DevExpress.XtraBars.BarButtonItem btnTümüSec;
        private DevExpress.XtraBars.BarButtonItem btnTersi;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageDonem;
        private DevExpress.XtraBars.BarStaticItem lblTimer;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private BririLix.API.Modules.GridLookupCommon gridLookupMusteri;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private BririLix.API.Modules.GridLookupCommon gridLookupSeferListesi;
        private BririLix.API.Modules.GridLookupCommon gridLookupSürücü;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkWorkingTypes;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private BririLix.API.Modules.GridLookupCommon gridLookupPlaka;
        private DevExpress.XtraEditors.RadioGroup radioSeferHesapOzeti;
        private BririLix.API.Modules.GridLookupCommon gridLookupTedarikciList;
        private BririLix.UserControl.UC_DateEdit dtSonTarih;
        private BririLix.UserControl.UC_DateEdit dtIlkTarih;
        private DevExpress.XtraBars.BarButtonItem btnEstimatedArrivalTime;
    }
}
