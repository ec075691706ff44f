namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    partial class frm_108_osroperasyon
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_108_osroperasyon));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnyukleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnithalatyükleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnodemetalebi = new DevExpress.XtraBars.BarButtonItem();
            this.btnyenisiparis = new DevExpress.XtraBars.BarButtonItem();
            this.btngekap = new DevExpress.XtraBars.BarButtonItem();
            this.btnstokprojekarti = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatisfiyat = new DevExpress.XtraBars.BarButtonItem();
            this.btnalisfiyat = new DevExpress.XtraBars.BarButtonItem();
            this.btnstokkartiolustur = new DevExpress.XtraBars.BarButtonItem();
            this.btnmarkatanitim = new DevExpress.XtraBars.BarButtonItem();
            this.btnmodeltanitim = new DevExpress.XtraBars.BarButtonItem();
            this.btnyuklemetakip = new DevExpress.XtraBars.BarButtonItem();
            this.btnduzenle = new DevExpress.XtraBars.BarButtonItem();
            this.btnithalatkarayukleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnsatinalmasarti = new DevExpress.XtraBars.BarButtonItem();
            this.btndenizyuklemerapor = new DevExpress.XtraBars.BarButtonItem();
            this.btnkarayuklemerapor = new DevExpress.XtraBars.BarButtonItem();
            this.btnsiparisGoster = new DevExpress.XtraBars.BarButtonItem();
            this.btnodemesartlari = new DevExpress.XtraBars.BarButtonItem();
            this.btnexcel = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnprojesatisfiyati = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnKoliTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnKartonTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoliYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnKartonYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnGorunumKaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnGorunumSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnVirman = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.gridControlYurticiAktif = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurticiAktif = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dtSonTarih = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dtIlkTarih = new DevExpress.XtraEditors.DateEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageYurtIciAktifSiparisler = new DevExpress.XtraTab.XtraTabPage();
            this.pageYurtDisiAktifSiparisler = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurtdisiAktif = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtdisiAktif = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageYurtIciTamamlananSiparisler = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurtIciTamamlanan = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtIciTamamlanan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageYurtdisiTamamlananSiparisler = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurtDisiTamamlanan = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurtDisiTamamlanan = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pageIptal = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlIptal = new DevExpress.XtraGrid.GridControl();
            this.gridViewIptal = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurticiAktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurticiAktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageYurtIciAktifSiparisler.SuspendLayout();
            this.pageYurtDisiAktifSiparisler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtdisiAktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtdisiAktif)).BeginInit();
            this.pageYurtIciTamamlananSiparisler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIciTamamlanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIciTamamlanan)).BeginInit();
            this.pageYurtdisiTamamlananSiparisler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtDisiTamamlanan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtDisiTamamlanan)).BeginInit();
            this.pageIptal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIptal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIptal)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnlistele,
            this.btnyukleme,
            this.btnithalatyükleme,
            this.btnodemetalebi,
            this.btnyenisiparis,
            this.btngekap,
            this.btnstokprojekarti,
            this.btnsatisfiyat,
            this.btnalisfiyat,
            this.btnstokkartiolustur,
            this.btnmarkatanitim,
            this.btnmodeltanitim,
            this.btnyuklemetakip,
            this.btnduzenle,
            this.btnithalatkarayukleme,
            this.btnsatinalmasarti,
            this.btndenizyuklemerapor,
            this.btnkarayuklemerapor,
            this.btnsiparisGoster,
            this.btnodemesartlari,
            this.btnexcel,
            this.barButtonItem1,
            this.btnprojesatisfiyati,
            this.barButtonItem2,
            this.barSubItem1,
            this.btnKoliTasarla,
            this.btnKartonTasarla,
            this.btnKoliYazdir,
            this.btnKartonYazdir,
            this.btnSiparisSil,
            this.btnGorunumKaydet,
            this.btnGorunumSil,
            this.btnVirman});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 36;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.Size = new System.Drawing.Size(1940, 231);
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
            // btnyukleme
            // 
            this.btnyukleme.Caption = "Yurtiçi Ürün Yükleme";
            this.btnyukleme.Id = 2;
            this.btnyukleme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyukleme.ImageOptions.SvgImage")));
            this.btnyukleme.Name = "btnyukleme";
            this.btnyukleme.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnyukleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyukleme_ItemClick);
            // 
            // btnithalatyükleme
            // 
            this.btnithalatyükleme.Caption = "İthalat Deniz Yükleme";
            this.btnithalatyükleme.Id = 3;
            this.btnithalatyükleme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnithalatyükleme.ImageOptions.SvgImage")));
            this.btnithalatyükleme.Name = "btnithalatyükleme";
            this.btnithalatyükleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnithalatyükleme_ItemClick);
            // 
            // btnodemetalebi
            // 
            this.btnodemetalebi.Caption = "Ödeme Talebi Oluştur";
            this.btnodemetalebi.Id = 4;
            this.btnodemetalebi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnodemetalebi.ImageOptions.SvgImage")));
            this.btnodemetalebi.Name = "btnodemetalebi";
            this.btnodemetalebi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnodemetalebi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnodemetalebi_ItemClick);
            // 
            // btnyenisiparis
            // 
            this.btnyenisiparis.Caption = "Yeni Sipariş Oluştur";
            this.btnyenisiparis.Id = 5;
            this.btnyenisiparis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyenisiparis.ImageOptions.SvgImage")));
            this.btnyenisiparis.Name = "btnyenisiparis";
            this.btnyenisiparis.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnyenisiparis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyenisiparis_ItemClick);
            // 
            // btngekap
            // 
            this.btngekap.Caption = "Gekap";
            this.btngekap.Id = 6;
            this.btngekap.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngekap.ImageOptions.SvgImage")));
            this.btngekap.Name = "btngekap";
            this.btngekap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngekap_ItemClick);
            // 
            // btnstokprojekarti
            // 
            this.btnstokprojekarti.Caption = "Proje Kartı";
            this.btnstokprojekarti.Id = 7;
            this.btnstokprojekarti.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnstokprojekarti.ImageOptions.SvgImage")));
            this.btnstokprojekarti.Name = "btnstokprojekarti";
            this.btnstokprojekarti.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnstokprojekarti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnstokprojekarti_ItemClick);
            // 
            // btnsatisfiyat
            // 
            this.btnsatisfiyat.Caption = "Tarih Bazlı Satış Fiyatları";
            this.btnsatisfiyat.Id = 8;
            this.btnsatisfiyat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatisfiyat.ImageOptions.SvgImage")));
            this.btnsatisfiyat.Name = "btnsatisfiyat";
            this.btnsatisfiyat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatisfiyat_ItemClick);
            // 
            // btnalisfiyat
            // 
            this.btnalisfiyat.Caption = "Alış Fiyatları";
            this.btnalisfiyat.Id = 9;
            this.btnalisfiyat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnalisfiyat.ImageOptions.SvgImage")));
            this.btnalisfiyat.Name = "btnalisfiyat";
            this.btnalisfiyat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnalisfiyat_ItemClick);
            // 
            // btnstokkartiolustur
            // 
            this.btnstokkartiolustur.Caption = "Stok Tanıtım Kartı";
            this.btnstokkartiolustur.Id = 10;
            this.btnstokkartiolustur.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnstokkartiolustur.ImageOptions.SvgImage")));
            this.btnstokkartiolustur.Name = "btnstokkartiolustur";
            this.btnstokkartiolustur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnstokkartiolustur_ItemClick);
            // 
            // btnmarkatanitim
            // 
            this.btnmarkatanitim.Caption = "Marka Tanıtım Kartı";
            this.btnmarkatanitim.Id = 11;
            this.btnmarkatanitim.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmarkatanitim.ImageOptions.SvgImage")));
            this.btnmarkatanitim.Name = "btnmarkatanitim";
            this.btnmarkatanitim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmarkatanitim_ItemClick);
            // 
            // btnmodeltanitim
            // 
            this.btnmodeltanitim.Caption = "Model Tanıtım Kartı";
            this.btnmodeltanitim.Id = 12;
            this.btnmodeltanitim.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmodeltanitim.ImageOptions.SvgImage")));
            this.btnmodeltanitim.Name = "btnmodeltanitim";
            this.btnmodeltanitim.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnmodeltanitim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmodeltanitim_ItemClick);
            // 
            // btnyuklemetakip
            // 
            this.btnyuklemetakip.Caption = "Yükleme Takip";
            this.btnyuklemetakip.Id = 13;
            this.btnyuklemetakip.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyuklemetakip.ImageOptions.SvgImage")));
            this.btnyuklemetakip.Name = "btnyuklemetakip";
            this.btnyuklemetakip.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnyuklemetakip.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyuklemetakip_ItemClick);
            // 
            // btnduzenle
            // 
            this.btnduzenle.Caption = "Sipariş Düzenle";
            this.btnduzenle.Id = 14;
            this.btnduzenle.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnduzenle.ImageOptions.SvgImage")));
            this.btnduzenle.Name = "btnduzenle";
            this.btnduzenle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnduzenle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnduzenle_ItemClick);
            // 
            // btnithalatkarayukleme
            // 
            this.btnithalatkarayukleme.Caption = "İthalat Kara Yükleme";
            this.btnithalatkarayukleme.Id = 15;
            this.btnithalatkarayukleme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnithalatkarayukleme.ImageOptions.SvgImage")));
            this.btnithalatkarayukleme.Name = "btnithalatkarayukleme";
            this.btnithalatkarayukleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnithalatkarayukleme_ItemClick);
            // 
            // btnsatinalmasarti
            // 
            this.btnsatinalmasarti.Caption = "Satınalma Şartı";
            this.btnsatinalmasarti.Id = 16;
            this.btnsatinalmasarti.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsatinalmasarti.ImageOptions.SvgImage")));
            this.btnsatinalmasarti.Name = "btnsatinalmasarti";
            this.btnsatinalmasarti.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnsatinalmasarti.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsatinalmasarti_ItemClick);
            // 
            // btndenizyuklemerapor
            // 
            this.btndenizyuklemerapor.Caption = "İthalat Deniz Yükleme Raporu";
            this.btndenizyuklemerapor.Id = 17;
            this.btndenizyuklemerapor.Name = "btndenizyuklemerapor";
            this.btndenizyuklemerapor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndenizyuklemerapor_ItemClick);
            // 
            // btnkarayuklemerapor
            // 
            this.btnkarayuklemerapor.Caption = "İthalat Kara Yükleme Raporu";
            this.btnkarayuklemerapor.Id = 18;
            this.btnkarayuklemerapor.Name = "btnkarayuklemerapor";
            this.btnkarayuklemerapor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkarayuklemerapor_ItemClick);
            // 
            // btnsiparisGoster
            // 
            this.btnsiparisGoster.Caption = "Sipariş Göster";
            this.btnsiparisGoster.Id = 19;
            this.btnsiparisGoster.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsiparisGoster.ImageOptions.SvgImage")));
            this.btnsiparisGoster.Name = "btnsiparisGoster";
            this.btnsiparisGoster.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnsiparisGoster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsiparisGoster_ItemClick);
            // 
            // btnodemesartlari
            // 
            this.btnodemesartlari.Caption = "Ödeme Şartları";
            this.btnodemesartlari.Id = 20;
            this.btnodemesartlari.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnodemesartlari.ImageOptions.SvgImage")));
            this.btnodemesartlari.Name = "btnodemesartlari";
            this.btnodemesartlari.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnodemesartlari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnodemesartlari_ItemClick);
            // 
            // btnexcel
            // 
            this.btnexcel.Caption = "Excele Aktar(*.xlsx)";
            this.btnexcel.Id = 21;
            this.btnexcel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnexcel.ImageOptions.SvgImage")));
            this.btnexcel.Name = "btnexcel";
            this.btnexcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnexcel_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 22;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnprojesatisfiyati
            // 
            this.btnprojesatisfiyati.Caption = "Proje Bazlı Satış Fiyatı";
            this.btnprojesatisfiyati.Id = 23;
            this.btnprojesatisfiyati.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnprojesatisfiyati.ImageOptions.SvgImage")));
            this.btnprojesatisfiyati.Name = "btnprojesatisfiyati";
            this.btnprojesatisfiyati.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnprojesatisfiyati.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnprojesatisfiyati_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Durum Değiştir";
            this.barButtonItem2.Id = 24;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Shipping Mark";
            this.barSubItem1.Id = 26;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKoliTasarla),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKartonTasarla),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKoliYazdir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKartonYazdir)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnKoliTasarla
            // 
            this.btnKoliTasarla.Caption = "Koli Tasarla";
            this.btnKoliTasarla.Id = 27;
            this.btnKoliTasarla.Name = "btnKoliTasarla";
            this.btnKoliTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnKoliTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKoliTasarla_ItemClick);
            // 
            // btnKartonTasarla
            // 
            this.btnKartonTasarla.Caption = "Karton Tasarla";
            this.btnKartonTasarla.Id = 28;
            this.btnKartonTasarla.Name = "btnKartonTasarla";
            this.btnKartonTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnKartonTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKartonTasarla_ItemClick);
            // 
            // btnKoliYazdir
            // 
            this.btnKoliYazdir.Caption = "Koli Yazdır";
            this.btnKoliYazdir.Id = 29;
            this.btnKoliYazdir.Name = "btnKoliYazdir";
            this.btnKoliYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKoliYazdir_ItemClick);
            // 
            // btnKartonYazdir
            // 
            this.btnKartonYazdir.Caption = "Karton Yazdır";
            this.btnKartonYazdir.Id = 30;
            this.btnKartonYazdir.Name = "btnKartonYazdir";
            this.btnKartonYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKartonYazdir_ItemClick);
            // 
            // btnSiparisSil
            // 
            this.btnSiparisSil.Caption = "Sipariş İptal";
            this.btnSiparisSil.Id = 31;
            this.btnSiparisSil.Name = "btnSiparisSil";
            this.btnSiparisSil.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSiparisSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisSil_ItemClick);
            // 
            // btnGorunumKaydet
            // 
            this.btnGorunumKaydet.Caption = "Görünüm Kaydet";
            this.btnGorunumKaydet.Id = 32;
            this.btnGorunumKaydet.Name = "btnGorunumKaydet";
            this.btnGorunumKaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGorunumKaydet_ItemClick);
            // 
            // btnGorunumSil
            // 
            this.btnGorunumSil.Caption = "Görünüm Sil";
            this.btnGorunumSil.Id = 33;
            this.btnGorunumSil.Name = "btnGorunumSil";
            this.btnGorunumSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGorunumSil_ItemClick);
            // 
            // btnVirman
            // 
            this.btnVirman.Caption = "Virman Dekontu";
            this.btnVirman.Id = 35;
            this.btnVirman.Name = "btnVirman";
            this.btnVirman.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVirman_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup1, this.ribbonPageGroup3, this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnlistele);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnstokkartiolustur);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnmarkatanitim);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnmodeltanitim);
            this.ribbonPageGroup2.ItemLinks.Add(this.btngekap);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnstokprojekarti);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnalisfiyat);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatisfiyat);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnprojesatisfiyati);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnsatinalmasarti);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Stok İşlemleri";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyenisiparis);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnduzenle);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnsiparisGoster);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnodemetalebi);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnodemesartlari);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnithalatyükleme);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnithalatkarayukleme);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyukleme);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnyuklemetakip);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup1.ItemLinks.Add(this.barSubItem1);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSiparisSil);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnVirman);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btndenizyuklemerapor);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnkarayuklemerapor);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnexcel);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Raporlar";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnGorunumKaydet);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnGorunumSil);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Görünüm";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 766);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1940, 36);
            // 
            // gridControlYurticiAktif
            // 
            this.gridControlYurticiAktif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurticiAktif.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurticiAktif.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurticiAktif.MainView = this.gridViewYurticiAktif;
            this.gridControlYurticiAktif.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurticiAktif.MenuManager = this.ribbon;
            this.gridControlYurticiAktif.Name = "gridControlYurticiAktif";
            this.gridControlYurticiAktif.Size = new System.Drawing.Size(1938, 437);
            this.gridControlYurticiAktif.TabIndex = 2;
            this.gridControlYurticiAktif.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurticiAktif});
            this.gridControlYurticiAktif.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControlYurticiAktif_MouseUp);
            // 
            // gridViewYurticiAktif
            // 
            this.gridViewYurticiAktif.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurticiAktif.Appearance.Row.Options.UseFont = true;
            this.gridViewYurticiAktif.DetailHeight = 512;
            this.gridViewYurticiAktif.FixedLineWidth = 4;
            this.gridViewYurticiAktif.GridControl = this.gridControlYurticiAktif;
            this.gridViewYurticiAktif.Name = "gridViewYurticiAktif";
            this.gridViewYurticiAktif.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurticiAktif.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurticiAktif.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurticiAktif.OptionsView.ShowFooter = true;
            this.gridViewYurticiAktif.OptionsView.ShowGroupPanel = false;
            this.gridViewYurticiAktif.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewAktif_RowCellStyle);
            this.gridViewYurticiAktif.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewYurticiAktif_CustomColumnDisplayText);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.dtSonTarih);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.dtIlkTarih);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 231);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1940, 63);
            this.panelControl1.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(330, 26);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(81, 21);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "Son Tarih";
            // 
            // dtSonTarih
            // 
            this.dtSonTarih.EditValue = null;
            this.dtSonTarih.EnterMoveNextControl = true;
            this.dtSonTarih.Location = new System.Drawing.Point(432, 23);
            this.dtSonTarih.Margin = new System.Windows.Forms.Padding(4);
            this.dtSonTarih.Name = "dtSonTarih";
            this.dtSonTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtSonTarih.Properties.Appearance.Options.UseFont = true;
            this.dtSonTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtSonTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtSonTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtSonTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtSonTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtSonTarih.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtSonTarih.Size = new System.Drawing.Size(144, 28);
            this.dtSonTarih.TabIndex = 26;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(18, 26);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 21);
            this.labelControl2.TabIndex = 23;
            this.labelControl2.Text = "İlk Tarih";
            // 
            // dtIlkTarih
            // 
            this.dtIlkTarih.EditValue = null;
            this.dtIlkTarih.EnterMoveNextControl = true;
            this.dtIlkTarih.Location = new System.Drawing.Point(148, 23);
            this.dtIlkTarih.Margin = new System.Windows.Forms.Padding(4);
            this.dtIlkTarih.Name = "dtIlkTarih";
            this.dtIlkTarih.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.dtIlkTarih.Properties.Appearance.Options.UseFont = true;
            this.dtIlkTarih.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Orange;
            this.dtIlkTarih.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.dtIlkTarih.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtIlkTarih.Properties.Mask.EditMask = "dd.MM.yyyy";
            this.dtIlkTarih.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.dtIlkTarih.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dtIlkTarih.Size = new System.Drawing.Size(144, 28);
            this.dtIlkTarih.TabIndex = 24;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 294);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageYurtIciAktifSiparisler;
            this.xtraTabControl1.Size = new System.Drawing.Size(1940, 472);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageYurtIciAktifSiparisler,
            this.pageYurtDisiAktifSiparisler,
            this.pageYurtIciTamamlananSiparisler,
            this.pageYurtdisiTamamlananSiparisler,
            this.pageIptal});
            // 
            // pageYurtIciAktifSiparisler
            // 
            this.pageYurtIciAktifSiparisler.Controls.Add(this.gridControlYurticiAktif);
            this.pageYurtIciAktifSiparisler.Margin = new System.Windows.Forms.Padding(4);
            this.pageYurtIciAktifSiparisler.Name = "pageYurtIciAktifSiparisler";
            this.pageYurtIciAktifSiparisler.Size = new System.Drawing.Size(1938, 437);
            this.pageYurtIciAktifSiparisler.Text = "Yurtiçi Aktif Siparişler";
            // 
            // pageYurtDisiAktifSiparisler
            // 
            this.pageYurtDisiAktifSiparisler.Controls.Add(this.gridControlYurtdisiAktif);
            this.pageYurtDisiAktifSiparisler.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageYurtDisiAktifSiparisler.Name = "pageYurtDisiAktifSiparisler";
            this.pageYurtDisiAktifSiparisler.Size = new System.Drawing.Size(1938, 437);
            this.pageYurtDisiAktifSiparisler.Text = "Yurtdışı Aktif Siparişler";
            // 
            // gridControlYurtdisiAktif
            // 
            this.gridControlYurtdisiAktif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtdisiAktif.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtdisiAktif.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtdisiAktif.MainView = this.gridViewYurtdisiAktif;
            this.gridControlYurtdisiAktif.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtdisiAktif.MenuManager = this.ribbon;
            this.gridControlYurtdisiAktif.Name = "gridControlYurtdisiAktif";
            this.gridControlYurtdisiAktif.Size = new System.Drawing.Size(1938, 437);
            this.gridControlYurtdisiAktif.TabIndex = 3;
            this.gridControlYurtdisiAktif.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtdisiAktif});
            this.gridControlYurtdisiAktif.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControlYurtdisiAktif_MouseUp);
            // 
            // gridViewYurtdisiAktif
            // 
            this.gridViewYurtdisiAktif.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtdisiAktif.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtdisiAktif.DetailHeight = 512;
            this.gridViewYurtdisiAktif.FixedLineWidth = 4;
            this.gridViewYurtdisiAktif.GridControl = this.gridControlYurtdisiAktif;
            this.gridViewYurtdisiAktif.Name = "gridViewYurtdisiAktif";
            this.gridViewYurtdisiAktif.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtdisiAktif.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtdisiAktif.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtdisiAktif.OptionsView.ShowFooter = true;
            this.gridViewYurtdisiAktif.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtdisiAktif.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtdisiAktif_RowCellStyle);
            this.gridViewYurtdisiAktif.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewYurtdisiAktif_CustomColumnDisplayText);
            // 
            // pageYurtIciTamamlananSiparisler
            // 
            this.pageYurtIciTamamlananSiparisler.Controls.Add(this.gridControlYurtIciTamamlanan);
            this.pageYurtIciTamamlananSiparisler.Margin = new System.Windows.Forms.Padding(4);
            this.pageYurtIciTamamlananSiparisler.Name = "pageYurtIciTamamlananSiparisler";
            this.pageYurtIciTamamlananSiparisler.Size = new System.Drawing.Size(1938, 437);
            this.pageYurtIciTamamlananSiparisler.Text = "Yurtiçi Tamamlanan Siparişler";
            // 
            // gridControlYurtIciTamamlanan
            // 
            this.gridControlYurtIciTamamlanan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtIciTamamlanan.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtIciTamamlanan.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtIciTamamlanan.MainView = this.gridViewYurtIciTamamlanan;
            this.gridControlYurtIciTamamlanan.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtIciTamamlanan.MenuManager = this.ribbon;
            this.gridControlYurtIciTamamlanan.Name = "gridControlYurtIciTamamlanan";
            this.gridControlYurtIciTamamlanan.Size = new System.Drawing.Size(1938, 437);
            this.gridControlYurtIciTamamlanan.TabIndex = 3;
            this.gridControlYurtIciTamamlanan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtIciTamamlanan});
            this.gridControlYurtIciTamamlanan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControlYurtIciTamamlanan_MouseUp);
            // 
            // gridViewYurtIciTamamlanan
            // 
            this.gridViewYurtIciTamamlanan.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtIciTamamlanan.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtIciTamamlanan.DetailHeight = 512;
            this.gridViewYurtIciTamamlanan.FixedLineWidth = 4;
            this.gridViewYurtIciTamamlanan.GridControl = this.gridControlYurtIciTamamlanan;
            this.gridViewYurtIciTamamlanan.Name = "gridViewYurtIciTamamlanan";
            this.gridViewYurtIciTamamlanan.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtIciTamamlanan.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtIciTamamlanan.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtIciTamamlanan.OptionsView.ShowFooter = true;
            this.gridViewYurtIciTamamlanan.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtIciTamamlanan.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtIciTamamlanan_RowCellStyle);
            this.gridViewYurtIciTamamlanan.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewYurtIciTamamlanan_CustomColumnDisplayText);
            // 
            // pageYurtdisiTamamlananSiparisler
            // 
            this.pageYurtdisiTamamlananSiparisler.Controls.Add(this.gridControlYurtDisiTamamlanan);
            this.pageYurtdisiTamamlananSiparisler.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageYurtdisiTamamlananSiparisler.Name = "pageYurtdisiTamamlananSiparisler";
            this.pageYurtdisiTamamlananSiparisler.Size = new System.Drawing.Size(1938, 437);
            this.pageYurtdisiTamamlananSiparisler.Text = "Yurtdışı Tamamlanan Siparişler";
            // 
            // gridControlYurtDisiTamamlanan
            // 
            this.gridControlYurtDisiTamamlanan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtDisiTamamlanan.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtDisiTamamlanan.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtDisiTamamlanan.MainView = this.gridViewYurtDisiTamamlanan;
            this.gridControlYurtDisiTamamlanan.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlYurtDisiTamamlanan.MenuManager = this.ribbon;
            this.gridControlYurtDisiTamamlanan.Name = "gridControlYurtDisiTamamlanan";
            this.gridControlYurtDisiTamamlanan.Size = new System.Drawing.Size(1938, 437);
            this.gridControlYurtDisiTamamlanan.TabIndex = 4;
            this.gridControlYurtDisiTamamlanan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtDisiTamamlanan});
            this.gridControlYurtDisiTamamlanan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControlYurtDisiTamamlanan_MouseUp);
            // 
            // gridViewYurtDisiTamamlanan
            // 
            this.gridViewYurtDisiTamamlanan.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtDisiTamamlanan.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtDisiTamamlanan.DetailHeight = 512;
            this.gridViewYurtDisiTamamlanan.FixedLineWidth = 4;
            this.gridViewYurtDisiTamamlanan.GridControl = this.gridControlYurtDisiTamamlanan;
            this.gridViewYurtDisiTamamlanan.Name = "gridViewYurtDisiTamamlanan";
            this.gridViewYurtDisiTamamlanan.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtDisiTamamlanan.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtDisiTamamlanan.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtDisiTamamlanan.OptionsView.ShowFooter = true;
            this.gridViewYurtDisiTamamlanan.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtDisiTamamlanan.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtDisiTamamlanan_RowCellStyle);
            this.gridViewYurtDisiTamamlanan.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewYurtDisiTamamlanan_CustomColumnDisplayText);
            // 
            // pageIptal
            // 
            this.pageIptal.Controls.Add(this.gridControlIptal);
            this.pageIptal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pageIptal.Name = "pageIptal";
            this.pageIptal.Size = new System.Drawing.Size(1938, 437);
            this.pageIptal.Text = "İptal Siparişler";
            // 
            // gridControlIptal
            // 
            this.gridControlIptal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIptal.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlIptal.Location = new System.Drawing.Point(0, 0);
            this.gridControlIptal.MainView = this.gridViewIptal;
            this.gridControlIptal.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlIptal.MenuManager = this.ribbon;
            this.gridControlIptal.Name = "gridControlIptal";
            this.gridControlIptal.Size = new System.Drawing.Size(1938, 437);
            this.gridControlIptal.TabIndex = 3;
            this.gridControlIptal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIptal});
            this.gridControlIptal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridControlIptal_MouseUp);
            // 
            // gridViewIptal
            // 
            this.gridViewIptal.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewIptal.Appearance.Row.Options.UseFont = true;
            this.gridViewIptal.DetailHeight = 512;
            this.gridViewIptal.FixedLineWidth = 4;
            this.gridViewIptal.GridControl = this.gridControlIptal;
            this.gridViewIptal.Name = "gridViewIptal";
            this.gridViewIptal.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewIptal.OptionsView.ColumnAutoWidth = false;
            this.gridViewIptal.OptionsView.ShowAutoFilterRow = true;
            this.gridViewIptal.OptionsView.ShowFooter = true;
            this.gridViewIptal.OptionsView.ShowGroupPanel = false;
            this.gridViewIptal.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewIptal_RowCellStyle);
            this.gridViewIptal.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewIptal_CustomColumnDisplayText);
            // 
            // frm_108_osroperasyon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1940, 802);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.ribbon);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frm_108_osroperasyon";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "frm_108_osroperasyon";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frm_108_osroperasyon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurticiAktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurticiAktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtSonTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtIlkTarih.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageYurtIciAktifSiparisler.ResumeLayout(false);
            this.pageYurtDisiAktifSiparisler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtdisiAktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtdisiAktif)).EndInit();
            this.pageYurtIciTamamlananSiparisler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtIciTamamlanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtIciTamamlanan)).EndInit();
            this.pageYurtdisiTamamlananSiparisler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurtDisiTamamlanan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurtDisiTamamlanan)).EndInit();
            this.pageIptal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlIptal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIptal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       
        #endregion
    }
}
