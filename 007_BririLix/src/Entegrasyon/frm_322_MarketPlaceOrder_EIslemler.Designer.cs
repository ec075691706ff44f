namespace BririLix.Entegrasyon
{
    partial class frm_322_MarketPlaceOrder_EIslemler
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaturaOlustur = new DevExpress.XtraBars.BarButtonItem();
            this.btnEArsivTaslak = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisGetir = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsiEArsiv = new DevExpress.XtraBars.BarButtonItem();
            this.btnHicBiriEArsiv = new DevExpress.XtraBars.BarButtonItem();
            this.btnTersiEArsiv = new DevExpress.XtraBars.BarButtonItem();
            this.btnTrendyolLinkSilmeEarsiv = new DevExpress.XtraBars.BarButtonItem();
            this.btnBaslat = new DevExpress.XtraBars.BarButtonItem();
            this.btnDurdur = new DevExpress.XtraBars.BarButtonItem();
            this.btnCokluMusteriSec = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEFaturaOlustur = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsi = new DevExpress.XtraBars.BarButtonItem();
            this.btnHicBiri = new DevExpress.XtraBars.BarButtonItem();
            this.btnTersi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnListeleEIhracat = new DevExpress.XtraBars.BarButtonItem();
            this.btnGonder = new DevExpress.XtraBars.BarButtonItem();
            this.btnEIhracatFaturaOlustur = new DevExpress.XtraBars.BarButtonItem();
            this.btnHepsiIhracat = new DevExpress.XtraBars.BarButtonItem();
            this.btnHicBiriIhracat = new DevExpress.XtraBars.BarButtonItem();
            this.btnTersiIhracat = new DevExpress.XtraBars.BarButtonItem();
            this.btnListeleECancel = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtExportFile = new DevExpress.XtraEditors.TextEdit();
            this.chkDirektGonder = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageEarsiv = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlMarketOrder = new DevExpress.XtraGrid.GridControl();
            this.gridViewMarketOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageEFatura = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlMarketOrderInvoice = new DevExpress.XtraGrid.GridControl();
            this.gridViewMarketOrderInvoice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageIhracat = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlMikroExport = new DevExpress.XtraGrid.GridControl();
            this.gridViewMikroExport = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageIptalFatura = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlInvoiceCancel = new DevExpress.XtraGrid.GridControl();
            this.gridViewInvoiceCancel = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlDigerBilgiler = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.digerInformationBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportFile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirektGonder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMarketOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMarketOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMarketOrderInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMarketOrderInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMikroExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMikroExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoiceCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoiceCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDigerBilgiler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.digerInformationBindingSource)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageEarsiv.SuspendLayout();
            this.pageEFatura.SuspendLayout();
            this.pageIhracat.SuspendLayout();
            this.pageIptalFatura.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnListele,
            this.btnFaturaOlustur,
            this.btnEArsivTaslak,
            this.btnSiparisGetir,
            this.btnHepsiEArsiv,
            this.btnHicBiriEArsiv,
            this.btnTersiEArsiv,
            this.btnTrendyolLinkSilmeEarsiv,
            this.btnBaslat,
            this.btnDurdur,
            this.btnCokluMusteriSec,
            this.barButtonItem4,
            this.btnEFaturaOlustur,
            this.btnHepsi,
            this.btnHicBiri,
            this.btnTersi,
            this.barButtonItem2,
            this.btnListeleEIhracat,
            this.btnGonder,
            this.btnEIhracatFaturaOlustur,
            this.btnHepsiIhracat,
            this.btnHicBiriIhracat,
            this.btnTersiIhracat,
            this.btnListeleECancel});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 25;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage3,
            this.ribbonPage4});
            this.ribbon.Size = new System.Drawing.Size(1200, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 1;
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnFaturaOlustur
            // 
            this.btnFaturaOlustur.Caption = "Fatura Oluştur";
            this.btnFaturaOlustur.Id = 2;
            this.btnFaturaOlustur.Name = "btnFaturaOlustur";
            this.btnFaturaOlustur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFaturaOlustur_ItemClick);
            // 
            // btnEArsivTaslak
            // 
            this.btnEArsivTaslak.Caption = "Taslak Oluştur";
            this.btnEArsivTaslak.Id = 3;
            this.btnEArsivTaslak.Name = "btnEArsivTaslak";
            this.btnEArsivTaslak.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEArsivTaslak_ItemClick);
            // 
            // btnSiparisGetir
            // 
            this.btnSiparisGetir.Caption = "Sipariş Getir";
            this.btnSiparisGetir.Id = 4;
            this.btnSiparisGetir.Name = "btnSiparisGetir";
            this.btnSiparisGetir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisGetir_ItemClick);
            // 
            // btnHepsiEArsiv
            // 
            this.btnHepsiEArsiv.Caption = "Hepsi";
            this.btnHepsiEArsiv.Id = 5;
            this.btnHepsiEArsiv.Name = "btnHepsiEArsiv";
            this.btnHepsiEArsiv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsiEArsiv_ItemClick);
            // 
            // btnHicBiriEArsiv
            // 
            this.btnHicBiriEArsiv.Caption = "Hiçbiri";
            this.btnHicBiriEArsiv.Id = 6;
            this.btnHicBiriEArsiv.Name = "btnHicBiriEArsiv";
            this.btnHicBiriEArsiv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHicBiriEArsiv_ItemClick);
            // 
            // btnTersiEArsiv
            // 
            this.btnTersiEArsiv.Caption = "Tersi";
            this.btnTersiEArsiv.Id = 7;
            this.btnTersiEArsiv.Name = "btnTersiEArsiv";
            this.btnTersiEArsiv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTersiEArsiv_ItemClick);
            // 
            // btnTrendyolLinkSilmeEarsiv
            // 
            this.btnTrendyolLinkSilmeEarsiv.Caption = "Trendyol Link Sil";
            this.btnTrendyolLinkSilmeEarsiv.Id = 8;
            this.btnTrendyolLinkSilmeEarsiv.Name = "btnTrendyolLinkSilmeEarsiv";
            this.btnTrendyolLinkSilmeEarsiv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTrendyolLinkSilmeEarsiv_ItemClick);
            // 
            // btnBaslat
            // 
            this.btnBaslat.Caption = "Başlat";
            this.btnBaslat.Id = 9;
            this.btnBaslat.Name = "btnBaslat";
            this.btnBaslat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBaslat_ItemClick);
            // 
            // btnDurdur
            // 
            this.btnDurdur.Caption = "Durdur";
            this.btnDurdur.Id = 10;
            this.btnDurdur.Name = "btnDurdur";
            this.btnDurdur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDurdur_ItemClick);
            // 
            // btnCokluMusteriSec
            // 
            this.btnCokluMusteriSec.Caption = "Çoklu Müşteri Seç";
            this.btnCokluMusteriSec.Id = 11;
            this.btnCokluMusteriSec.Name = "btnCokluMusteriSec";
            this.btnCokluMusteriSec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCokluMusteriSec_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 12;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
            // 
            // btnEFaturaOlustur
            // 
            this.btnEFaturaOlustur.Caption = "E-Fatura Oluştur";
            this.btnEFaturaOlustur.Id = 13;
            this.btnEFaturaOlustur.Name = "btnEFaturaOlustur";
            this.btnEFaturaOlustur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEFaturaOlustur_ItemClick);
            // 
            // btnHepsi
            // 
            this.btnHepsi.Caption = "Hepsi";
            this.btnHepsi.Id = 14;
            this.btnHepsi.Name = "btnHepsi";
            this.btnHepsi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsi_ItemClick);
            // 
            // btnHicBiri
            // 
            this.btnHicBiri.Caption = "Hiçbiri";
            this.btnHicBiri.Id = 15;
            this.btnHicBiri.Name = "btnHicBiri";
            this.btnHicBiri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHicBiri_ItemClick);
            // 
            // btnTersi
            // 
            this.btnTersi.Caption = "Tersi";
            this.btnTersi.Id = 16;
            this.btnTersi.Name = "btnTersi";
            this.btnTersi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTersi_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Trendyol Link Sil";
            this.barButtonItem2.Id = 17;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // btnListeleEIhracat
            // 
            this.btnListeleEIhracat.Caption = "Listele";
            this.btnListeleEIhracat.Id = 18;
            this.btnListeleEIhracat.Name = "btnListeleEIhracat";
            this.btnListeleEIhracat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListeleEIhracat_ItemClick);
            // 
            // btnGonder
            // 
            this.btnGonder.Caption = "Gönder";
            this.btnGonder.Id = 19;
            this.btnGonder.Name = "btnGonder";
            // 
            // btnEIhracatFaturaOlustur
            // 
            this.btnEIhracatFaturaOlustur.Caption = "E-İhracat Faturası Oluştur";
            this.btnEIhracatFaturaOlustur.Id = 20;
            this.btnEIhracatFaturaOlustur.Name = "btnEIhracatFaturaOlustur";
            this.btnEIhracatFaturaOlustur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEIhracatFaturaOlustur_ItemClick);
            // 
            // btnHepsiIhracat
            // 
            this.btnHepsiIhracat.Caption = "Hepsi";
            this.btnHepsiIhracat.Id = 21;
            this.btnHepsiIhracat.Name = "btnHepsiIhracat";
            this.btnHepsiIhracat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHepsiIhracat_ItemClick);
            // 
            // btnHicBiriIhracat
            // 
            this.btnHicBiriIhracat.Caption = "Hiçbiri";
            this.btnHicBiriIhracat.Id = 22;
            this.btnHicBiriIhracat.Name = "btnHicBiriIhracat";
            this.btnHicBiriIhracat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHicBiriIhracat_ItemClick);
            // 
            // btnTersiIhracat
            // 
            this.btnTersiIhracat.Caption = "Tersi";
            this.btnTersiIhracat.Id = 23;
            this.btnTersiIhracat.Name = "btnTersiIhracat";
            this.btnTersiIhracat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTersiIhracat_ItemClick);
            // 
            // btnListeleECancel
            // 
            this.btnListeleECancel.Caption = "Listele";
            this.btnListeleECancel.Id = 24;
            this.btnListeleECancel.Name = "btnListeleECancel";
            this.btnListeleECancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListeleECancel_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup5});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "E-Arşiv";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "E-Fatura";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "E-İhracat";
            // 
            // ribbonPage4
            // 
            this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.ribbonPage4.Name = "ribbonPage4";
            this.ribbonPage4.Text = "İptal Faturalar";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFaturaOlustur);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEArsivTaslak);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSiparisGetir);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnHepsiEArsiv);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnHicBiriEArsiv);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTersiEArsiv);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnTrendyolLinkSilmeEarsiv);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "E-Arşiv";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnBaslat);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnDurdur);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnCokluMusteriSec);
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItem4);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Otomatik Çalışma";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnEFaturaOlustur);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHepsi);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHicBiri);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnTersi);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "E-Fatura";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnListeleEIhracat);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnGonder);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnEIhracatFaturaOlustur);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnHepsiIhracat);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnHicBiriIhracat);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnTersiIhracat);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "E-İhracat";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnListeleECancel);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "İptal Faturalar";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 720);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1200, 24);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtIlkTarih);
            this.panelControl1.Controls.Add(this.dtSonTarih);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.txtExportFile);
            this.panelControl1.Controls.Add(this.chkDirektGonder);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 158);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1200, 40);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Tarih";
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.Location = new System.Drawing.Point(60, 9);
            this.dtIlkTarih.MenuManager = this.ribbon;
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Size = new System.Drawing.Size(110, 20);
            this.dtIlkTarih.TabIndex = 1;
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.Location = new System.Drawing.Point(180, 9);
            this.dtSonTarih.MenuManager = this.ribbon;
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Size = new System.Drawing.Size(110, 20);
            this.dtSonTarih.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(310, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "PDF Klasörü";
            // 
            // txtExportFile
            // 
            this.txtExportFile.Location = new System.Drawing.Point(380, 9);
            this.txtExportFile.MenuManager = this.ribbon;
            this.txtExportFile.Name = "txtExportFile";
            this.txtExportFile.Size = new System.Drawing.Size(300, 20);
            this.txtExportFile.TabIndex = 4;
            // 
            // chkDirektGonder
            // 
            this.chkDirektGonder.Location = new System.Drawing.Point(700, 10);
            this.chkDirektGonder.MenuManager = this.ribbon;
            this.chkDirektGonder.Name = "chkDirektGonder";
            this.chkDirektGonder.Properties.Caption = "Direkt Gönder";
            this.chkDirektGonder.Size = new System.Drawing.Size(120, 19);
            this.chkDirektGonder.TabIndex = 5;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 198);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageEarsiv;
            this.xtraTabControl1.Size = new System.Drawing.Size(1200, 522);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageEarsiv,
            this.pageEFatura,
            this.pageIhracat,
            this.pageIptalFatura});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // pageEarsiv
            // 
            this.pageEarsiv.Controls.Add(this.gridControlMarketOrder);
            this.pageEarsiv.Name = "pageEarsiv";
            this.pageEarsiv.Size = new System.Drawing.Size(1198, 497);
            this.pageEarsiv.Text = "E-Arşiv";
            // 
            // gridControlMarketOrder
            // 
            this.gridControlMarketOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMarketOrder.Location = new System.Drawing.Point(0, 0);
            this.gridControlMarketOrder.MainView = this.gridViewMarketOrder;
            this.gridControlMarketOrder.MenuManager = this.ribbon;
            this.gridControlMarketOrder.Name = "gridControlMarketOrder";
            this.gridControlMarketOrder.Size = new System.Drawing.Size(1198, 497);
            this.gridControlMarketOrder.TabIndex = 0;
            this.gridControlMarketOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMarketOrder});
            // 
            // gridViewMarketOrder
            // 
            this.gridViewMarketOrder.GridControl = this.gridControlMarketOrder;
            this.gridViewMarketOrder.Name = "gridViewMarketOrder";
            this.gridViewMarketOrder.OptionsView.ColumnAutoWidth = false;
            this.gridViewMarketOrder.OptionsView.ShowAutoFilterRow = true;
            // 
            // pageEFatura
            // 
            this.pageEFatura.Controls.Add(this.gridControlMarketOrderInvoice);
            this.pageEFatura.Name = "pageEFatura";
            this.pageEFatura.Size = new System.Drawing.Size(1198, 497);
            this.pageEFatura.Text = "E-Fatura";
            // 
            // gridControlMarketOrderInvoice
            // 
            this.gridControlMarketOrderInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMarketOrderInvoice.Location = new System.Drawing.Point(0, 0);
            this.gridControlMarketOrderInvoice.MainView = this.gridViewMarketOrderInvoice;
            this.gridControlMarketOrderInvoice.MenuManager = this.ribbon;
            this.gridControlMarketOrderInvoice.Name = "gridControlMarketOrderInvoice";
            this.gridControlMarketOrderInvoice.Size = new System.Drawing.Size(1198, 497);
            this.gridControlMarketOrderInvoice.TabIndex = 0;
            this.gridControlMarketOrderInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMarketOrderInvoice});
            // 
            // gridViewMarketOrderInvoice
            // 
            this.gridViewMarketOrderInvoice.GridControl = this.gridControlMarketOrderInvoice;
            this.gridViewMarketOrderInvoice.Name = "gridViewMarketOrderInvoice";
            this.gridViewMarketOrderInvoice.OptionsView.ColumnAutoWidth = false;
            this.gridViewMarketOrderInvoice.OptionsView.ShowAutoFilterRow = true;
            // 
            // pageIhracat
            // 
            this.pageIhracat.Controls.Add(this.gridControlMikroExport);
            this.pageIhracat.Controls.Add(this.gridControlDigerBilgiler);
            this.pageIhracat.Name = "pageIhracat";
            this.pageIhracat.Size = new System.Drawing.Size(1198, 497);
            this.pageIhracat.Text = "E-İhracat";
            // 
            // gridControlMikroExport
            // 
            this.gridControlMikroExport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMikroExport.Location = new System.Drawing.Point(0, 0);
            this.gridControlMikroExport.MainView = this.gridViewMikroExport;
            this.gridControlMikroExport.MenuManager = this.ribbon;
            this.gridControlMikroExport.Name = "gridControlMikroExport";
            this.gridControlMikroExport.Size = new System.Drawing.Size(1198, 497);
            this.gridControlMikroExport.TabIndex = 0;
            this.gridControlMikroExport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMikroExport});
            // 
            // gridViewMikroExport
            // 
            this.gridViewMikroExport.GridControl = this.gridControlMikroExport;
            this.gridViewMikroExport.Name = "gridViewMikroExport";
            this.gridViewMikroExport.OptionsView.ColumnAutoWidth = false;
            this.gridViewMikroExport.OptionsView.ShowAutoFilterRow = true;
            // 
            // pageIptalFatura
            // 
            this.pageIptalFatura.Controls.Add(this.gridControlInvoiceCancel);
            this.pageIptalFatura.Name = "pageIptalFatura";
            this.pageIptalFatura.Size = new System.Drawing.Size(1198, 497);
            this.pageIptalFatura.Text = "İptal Faturalar";
            // 
            // gridControlInvoiceCancel
            // 
            this.gridControlInvoiceCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInvoiceCancel.Location = new System.Drawing.Point(0, 0);
            this.gridControlInvoiceCancel.MainView = this.gridViewInvoiceCancel;
            this.gridControlInvoiceCancel.MenuManager = this.ribbon;
            this.gridControlInvoiceCancel.Name = "gridControlInvoiceCancel";
            this.gridControlInvoiceCancel.Size = new System.Drawing.Size(1198, 497);
            this.gridControlInvoiceCancel.TabIndex = 0;
            this.gridControlInvoiceCancel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoiceCancel});
            // 
            // gridViewInvoiceCancel
            // 
            this.gridViewInvoiceCancel.GridControl = this.gridControlInvoiceCancel;
            this.gridViewInvoiceCancel.Name = "gridViewInvoiceCancel";
            this.gridViewInvoiceCancel.OptionsView.ColumnAutoWidth = false;
            this.gridViewInvoiceCancel.OptionsView.ShowAutoFilterRow = true;
            // 
            // gridControlDigerBilgiler
            // 
            this.gridControlDigerBilgiler.DataSource = this.digerInformationBindingSource;
            this.gridControlDigerBilgiler.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlDigerBilgiler.Location = new System.Drawing.Point(0, 347);
            this.gridControlDigerBilgiler.MainView = this.gridView1;
            this.gridControlDigerBilgiler.MenuManager = this.ribbon;
            this.gridControlDigerBilgiler.Name = "gridControlDigerBilgiler";
            this.gridControlDigerBilgiler.Size = new System.Drawing.Size(1198, 150);
            this.gridControlDigerBilgiler.TabIndex = 1;
            this.gridControlDigerBilgiler.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlDigerBilgiler;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // digerInformationBindingSource
            // 
            this.digerInformationBindingSource.DataSource = typeof(BririLix.Entegrasyon.HeaderViewModel);
            // 
            // frm_322_MarketPlaceOrder_EIslemler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 744);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm_322_MarketPlaceOrder_EIslemler";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Pazaryeri Siparişleri E-İşlemler";
            this.Load += new System.EventHandler(this.frm_322_MarketPlaceOrder_EIslemler_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExportFile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDirektGonder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMarketOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMarketOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMarketOrderInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMarketOrderInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMikroExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMikroExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoiceCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoiceCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDigerBilgiler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.digerInformationBindingSource)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageEarsiv.ResumeLayout(false);
            this.pageEFatura.ResumeLayout(false);
            this.pageIhracat.ResumeLayout(false);
            this.pageIptalFatura.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem btnListele;
        private DevExpress.XtraBars.BarButtonItem btnFaturaOlustur;
        private DevExpress.XtraBars.BarButtonItem btnEArsivTaslak;
        private DevExpress.XtraBars.BarButtonItem btnSiparisGetir;
        private DevExpress.XtraBars.BarButtonItem btnHepsiEArsiv;
        private DevExpress.XtraBars.BarButtonItem btnHicBiriEArsiv;
        private DevExpress.XtraBars.BarButtonItem btnTersiEArsiv;
        private DevExpress.XtraBars.BarButtonItem btnTrendyolLinkSilmeEarsiv;
        private DevExpress.XtraBars.BarButtonItem btnBaslat;
        private DevExpress.XtraBars.BarButtonItem btnDurdur;
        private DevExpress.XtraBars.BarButtonItem btnCokluMusteriSec;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem btnEFaturaOlustur;
        private DevExpress.XtraBars.BarButtonItem btnHepsi;
        private DevExpress.XtraBars.BarButtonItem btnHicBiri;
        private DevExpress.XtraBars.BarButtonItem btnTersi;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnListeleEIhracat;
        private DevExpress.XtraBars.BarButtonItem btnGonder;
        private DevExpress.XtraBars.BarButtonItem btnEIhracatFaturaOlustur;
        private DevExpress.XtraBars.BarButtonItem btnHepsiIhracat;
        private DevExpress.XtraBars.BarButtonItem btnHicBiriIhracat;
        private DevExpress.XtraBars.BarButtonItem btnTersiIhracat;
        private DevExpress.XtraBars.BarButtonItem btnListeleECancel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit dtIlkTarih;
        private DevExpress.XtraEditors.DateEdit dtSonTarih;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtExportFile;
        private DevExpress.XtraEditors.CheckEdit chkDirektGonder;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage pageEarsiv;
        private DevExpress.XtraGrid.GridControl gridControlMarketOrder;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMarketOrder;
        private DevExpress.XtraTab.XtraTabPage pageEFatura;
        private DevExpress.XtraGrid.GridControl gridControlMarketOrderInvoice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMarketOrderInvoice;
        private DevExpress.XtraTab.XtraTabPage pageIhracat;
        private DevExpress.XtraGrid.GridControl gridControlMikroExport;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMikroExport;
        private DevExpress.XtraTab.XtraTabPage pageIptalFatura;
        private DevExpress.XtraGrid.GridControl gridControlInvoiceCancel;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoiceCancel;
        private DevExpress.XtraGrid.GridControl gridControlDigerBilgiler;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.BindingSource digerInformationBindingSource;
    }
}
