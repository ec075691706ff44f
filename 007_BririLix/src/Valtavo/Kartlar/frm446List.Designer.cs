namespace BririLix.Valtavo.Kartlar
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;

    public partial class frm446List : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm446List));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnYeniSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnListele = new DevExpress.XtraBars.BarButtonItem();
            this.btnDel = new DevExpress.XtraBars.BarButtonItem();
            this.btnXlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnXls = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveView = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelView = new DevExpress.XtraBars.BarButtonItem();
            this.btnUrunTanitim = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkaTanitim = new DevExpress.XtraBars.BarButtonItem();
            this.btnModelTanitim = new DevExpress.XtraBars.BarButtonItem();
            this.btnProjeAlis = new DevExpress.XtraBars.BarButtonItem();
            this.btnProjeSatis = new DevExpress.XtraBars.BarButtonItem();
            this.btnTarihBazliSatis = new DevExpress.XtraBars.BarButtonItem();
            this.btnProjeTanitim = new DevExpress.XtraBars.BarButtonItem();
            this.btnodemetalebi = new DevExpress.XtraBars.BarButtonItem();
            this.btnIthalatYukleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaraYukleme = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemShippingMark = new DevExpress.XtraBars.BarSubItem();
            this.btnKoliYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnKartonYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoliTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnKartonTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnSiparisSil = new DevExpress.XtraBars.BarButtonItem();
            this.btnGekap = new DevExpress.XtraBars.BarButtonItem();
            this.btnMiktarGuncelle = new DevExpress.XtraBars.BarButtonItem();
            this.btnFiyatGuncelle = new DevExpress.XtraBars.BarButtonItem();
            this.btnPaketOlustur = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemCatiShippingMark = new DevExpress.XtraBars.BarSubItem();
            this.btnCatiKoliYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnCatiKartonYazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnCatiKoliTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnCatiKartonTasarla = new DevExpress.XtraBars.BarButtonItem();
            this.btnKurBilgisi = new DevExpress.XtraBars.BarButtonItem();
            this.btnCariHesapYetkilileri = new DevExpress.XtraBars.BarButtonItem();
            this.btnKaraYüklemeListesi = new DevExpress.XtraBars.BarButtonItem();
            this.btnDenizYüklemeListesi = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageYurtIciAktifSiparisler = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlYurticiAktif = new DevExpress.XtraGrid.GridControl();
            this.gridViewYurticiAktif = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.defaultBarAndDockingController1 = new DevExpress.XtraBars.DefaultBarAndDockingController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pageYurtIciAktifSiparisler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurticiAktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurticiAktif)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).BeginInit();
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
            this.btnYeniSet,
            this.btnListele,
            this.btnDel,
            this.btnXlsx,
            this.btnXls,
            this.btnSaveView,
            this.btnDelView,
            this.btnUrunTanitim,
            this.btnMarkaTanitim,
            this.btnModelTanitim,
            this.btnProjeAlis,
            this.btnProjeSatis,
            this.btnTarihBazliSatis,
            this.btnProjeTanitim,
            this.btnodemetalebi,
            this.btnIthalatYukleme,
            this.btnKaraYukleme,
            this.barSubItemShippingMark,
            this.btnKoliYazdir,
            this.btnKartonYazdir,
            this.btnSiparisSil,
            this.btnKoliTasarla,
            this.btnKartonTasarla,
            this.btnGekap,
            this.btnMiktarGuncelle,
            this.btnFiyatGuncelle,
            this.btnPaketOlustur,
            this.barSubItemCatiShippingMark,
            this.btnCatiKoliYazdir,
            this.btnCatiKartonYazdir,
            this.btnCatiKoliTasarla,
            this.btnCatiKartonTasarla,
            this.btnKurBilgisi,
            this.btnCariHesapYetkilileri,
            this.btnKaraYüklemeListesi,
            this.btnDenizYüklemeListesi});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 42;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1897, 132);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "Yeni Sipariş Oluştur";
            this.btnAdd.Id = 1;
            this.btnAdd.ImageOptions.SvgImage = global::BririLix.Properties.Resources.HDF_YeniSiparis;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnYeniSet
            // 
            this.btnYeniSet.Caption = "Yeni Kayıt Ekle Set";
            this.btnYeniSet.Id = 2;
            this.btnYeniSet.Name = "btnYeniSet";
            this.btnYeniSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnListele
            // 
            this.btnListele.Caption = "Listele";
            this.btnListele.Id = 3;
            this.btnListele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnListele.ImageOptions.SvgImage")));
            this.btnListele.Name = "btnListele";
            this.btnListele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnListele_ItemClick);
            // 
            // btnDel
            // 
            this.btnDel.Caption = "Sil";
            this.btnDel.Id = 4;
            this.btnDel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDel.ImageOptions.SvgImage")));
            this.btnDel.Name = "btnDel";
            this.btnDel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnXlsx
            // 
            this.btnXlsx.Caption = "Excele Aktar(.xlsx)";
            this.btnXlsx.Id = 5;
            this.btnXlsx.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXlsx.ImageOptions.SvgImage")));
            this.btnXlsx.Name = "btnXlsx";
            this.btnXlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXlsx_ItemClick);
            // 
            // btnXls
            // 
            this.btnXls.Caption = "Excele Aktar(.xls)";
            this.btnXls.Id = 6;
            this.btnXls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnXls.ImageOptions.SvgImage")));
            this.btnXls.Name = "btnXls";
            this.btnXls.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnXls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnXls_ItemClick);
            // 
            // btnSaveView
            // 
            this.btnSaveView.Caption = "Görünüm Kaydet";
            this.btnSaveView.Id = 7;
            this.btnSaveView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveView.ImageOptions.SvgImage")));
            this.btnSaveView.Name = "btnSaveView";
            this.btnSaveView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveView_ItemClick);
            // 
            // btnDelView
            // 
            this.btnDelView.Caption = "Görünüm Sil";
            this.btnDelView.Id = 8;
            this.btnDelView.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelView.ImageOptions.SvgImage")));
            this.btnDelView.Name = "btnDelView";
            this.btnDelView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelView_ItemClick);
            // 
            // btnUrunTanitim
            // 
            this.btnUrunTanitim.Caption = "Ürün Tanıtım Kartı";
            this.btnUrunTanitim.Id = 9;
            this.btnUrunTanitim.ImageOptions.SvgImage = global::BririLix.Properties.Resources.HDF_UrunTanitim;
            this.btnUrunTanitim.Name = "btnUrunTanitim";
            this.btnUrunTanitim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUrunTanitim_ItemClick);
            // 
            // btnMarkaTanitim
            // 
            this.btnMarkaTanitim.Caption = "Marka Tanıtım Kartı";
            this.btnMarkaTanitim.Id = 10;
            this.btnMarkaTanitim.ImageOptions.SvgImage = global::BririLix.Properties.Resources.HDF_MarkaTanitim;
            this.btnMarkaTanitim.Name = "btnMarkaTanitim";
            this.btnMarkaTanitim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMarkaTanitim_ItemClick);
            // 
            // btnModelTanitim
            // 
            this.btnModelTanitim.Caption = "Model Tanıtım Kartı";
            this.btnModelTanitim.Id = 11;
            this.btnModelTanitim.ImageOptions.SvgImage = global::BririLix.Properties.Resources.HDF_ModelTanitim;
            this.btnModelTanitim.Name = "btnModelTanitim";
            this.btnModelTanitim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnModelTanitim_ItemClick);
            // 
            // btnProjeAlis
            // 
            this.btnProjeAlis.Caption = "Proje Bazlı Alış Fiyatları";
            this.btnProjeAlis.Id = 14;
            this.btnProjeAlis.ImageOptions.SvgImage = global::BririLix.Properties.Resources.HDF_AlisFiyatlari;
            this.btnProjeAlis.Name = "btnProjeAlis";
            this.btnProjeAlis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProjeAlis_ItemClick);
            // 
            // btnProjeSatis
            // 
            this.btnProjeSatis.Caption = "Proje Bazlı Satış Fiyatları";
            this.btnProjeSatis.Id = 15;
            this.btnProjeSatis.ImageOptions.SvgImage = global::BririLix.Properties.Resources.HDF_SatisFiyatlari;
            this.btnProjeSatis.Name = "btnProjeSatis";
            this.btnProjeSatis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProjeSatis_ItemClick);
            // 
            // btnTarihBazliSatis
            // 
            this.btnTarihBazliSatis.Caption = "Tarih Bazlı Satış Fiyatları";
            this.btnTarihBazliSatis.Id = 16;
            this.btnTarihBazliSatis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnTarihBazliSatis.ImageOptions.SvgImage")));
            this.btnTarihBazliSatis.Name = "btnTarihBazliSatis";
            this.btnTarihBazliSatis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTarihBazliSatis_ItemClick);
            // 
            // btnProjeTanitim
            // 
            this.btnProjeTanitim.Caption = "Proje Tanıtım Kartı";
            this.btnProjeTanitim.Id = 17;
            this.btnProjeTanitim.ImageOptions.SvgImage = global::BririLix.Properties.Resources.HDF_ProjeKarti;
            this.btnProjeTanitim.Name = "btnProjeTanitim";
            this.btnProjeTanitim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProjeTanitim_ItemClick);
            // 
            // btnodemetalebi
            // 
            this.btnodemetalebi.Caption = "Ödeme Talebi Oluştur";
            this.btnodemetalebi.Id = 18;
            this.btnodemetalebi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnodemetalebi.ImageOptions.SvgImage")));
            this.btnodemetalebi.Name = "btnodemetalebi";
            this.btnodemetalebi.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnodemetalebi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnodemetalebi_ItemClick);
            // 
            // btnIthalatYukleme
            // 
            this.btnIthalatYukleme.Caption = "İthalat Deniz Yükleme";
            this.btnIthalatYukleme.Id = 19;
            this.btnIthalatYukleme.ImageOptions.Image = global::BririLix.Properties.Resources.İthalat_Deniz_Yükleme;
            this.btnIthalatYukleme.Name = "btnIthalatYukleme";
            this.btnIthalatYukleme.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnIthalatYukleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIthalatYukleme_ItemClick);
            // 
            // btnKaraYukleme
            // 
            this.btnKaraYukleme.Caption = "İthalat Kara Yükleme";
            this.btnKaraYukleme.Id = 20;
            this.btnKaraYukleme.ImageOptions.Image = global::BririLix.Properties.Resources.İthalat_Kara_Yükleme;
            this.btnKaraYukleme.Name = "btnKaraYukleme";
            this.btnKaraYukleme.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barSubItemShippingMark
            // 
            this.barSubItemShippingMark.Caption = "Shipping Mark";
            this.barSubItemShippingMark.Id = 21;
            this.barSubItemShippingMark.ImageOptions.Image = global::BririLix.Properties.Resources.Shipping_Mark16x16;
            this.barSubItemShippingMark.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKoliYazdir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKartonYazdir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKoliTasarla),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKartonTasarla)});
            this.barSubItemShippingMark.Name = "barSubItemShippingMark";
            this.barSubItemShippingMark.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barSubItemShippingMark.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnKoliYazdir
            // 
            this.btnKoliYazdir.Caption = "Koli Yazdır";
            this.btnKoliYazdir.Id = 22;
            this.btnKoliYazdir.Name = "btnKoliYazdir";
            this.btnKoliYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKoliYazdir_ItemClick);
            // 
            // btnKartonYazdir
            // 
            this.btnKartonYazdir.Caption = "Karton Yazdır";
            this.btnKartonYazdir.Id = 23;
            this.btnKartonYazdir.Name = "btnKartonYazdir";
            this.btnKartonYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKartonYazdir_ItemClick);
            // 
            // btnKoliTasarla
            // 
            this.btnKoliTasarla.Caption = "Koli Tasarla";
            this.btnKoliTasarla.Id = 25;
            this.btnKoliTasarla.Name = "btnKoliTasarla";
            this.btnKoliTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKoliTasarla_ItemClick);
            // 
            // btnKartonTasarla
            // 
            this.btnKartonTasarla.Caption = "Karton Tasarla";
            this.btnKartonTasarla.Id = 26;
            this.btnKartonTasarla.Name = "btnKartonTasarla";
            this.btnKartonTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKartonTasarla_ItemClick);
            // 
            // btnSiparisSil
            // 
            this.btnSiparisSil.Caption = "Sipariş Sil";
            this.btnSiparisSil.Id = 24;
            this.btnSiparisSil.Name = "btnSiparisSil";
            this.btnSiparisSil.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSiparisSil.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSiparisSil_ItemClick);
            // 
            // btnGekap
            // 
            this.btnGekap.Caption = "Gekap";
            this.btnGekap.Id = 27;
            this.btnGekap.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGekap.ImageOptions.SvgImage")));
            this.btnGekap.Name = "btnGekap";
            this.btnGekap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGekap_ItemClick);
            // 
            // btnMiktarGuncelle
            // 
            this.btnMiktarGuncelle.Caption = "Miktar Güncelle";
            this.btnMiktarGuncelle.Id = 28;
            this.btnMiktarGuncelle.Name = "btnMiktarGuncelle";
            this.btnMiktarGuncelle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnMiktarGuncelle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMiktarGuncelle_ItemClick);
            // 
            // btnFiyatGuncelle
            // 
            this.btnFiyatGuncelle.Caption = "BirimFiyat Güncelle";
            this.btnFiyatGuncelle.Id = 29;
            this.btnFiyatGuncelle.Name = "btnFiyatGuncelle";
            this.btnFiyatGuncelle.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnFiyatGuncelle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiyatGuncelle_ItemClick);
            // 
            // btnPaketOlustur
            // 
            this.btnPaketOlustur.Caption = "Çatı Proje Oluştur";
            this.btnPaketOlustur.Id = 31;
            this.btnPaketOlustur.ImageOptions.Image = global::BririLix.Properties.Resources.Çatı_Proje_Oluştur;
            this.btnPaketOlustur.Name = "btnPaketOlustur";
            this.btnPaketOlustur.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnPaketOlustur.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPaketOlustur_ItemClick);
            // 
            // barSubItemCatiShippingMark
            // 
            this.barSubItemCatiShippingMark.Caption = "Çatı Shipping Mark";
            this.barSubItemCatiShippingMark.Id = 32;
            this.barSubItemCatiShippingMark.ImageOptions.Image = global::BririLix.Properties.Resources.Çatı_Shipping_Mark;
            this.barSubItemCatiShippingMark.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCatiKoliYazdir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCatiKartonYazdir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCatiKoliTasarla),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCatiKartonTasarla)});
            this.barSubItemCatiShippingMark.Name = "barSubItemCatiShippingMark";
            this.barSubItemCatiShippingMark.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // btnCatiKoliYazdir
            // 
            this.btnCatiKoliYazdir.Caption = "Koli Yazdır";
            this.btnCatiKoliYazdir.Id = 33;
            this.btnCatiKoliYazdir.Name = "btnCatiKoliYazdir";
            this.btnCatiKoliYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCatiKoliYazdir_ItemClick);
            // 
            // btnCatiKartonYazdir
            // 
            this.btnCatiKartonYazdir.Caption = "Karton Yazdır";
            this.btnCatiKartonYazdir.Id = 34;
            this.btnCatiKartonYazdir.Name = "btnCatiKartonYazdir";
            this.btnCatiKartonYazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCatiKartonYazdir_ItemClick);
            // 
            // btnCatiKoliTasarla
            // 
            this.btnCatiKoliTasarla.Caption = "Koli Tasarla";
            this.btnCatiKoliTasarla.Id = 35;
            this.btnCatiKoliTasarla.Name = "btnCatiKoliTasarla";
            this.btnCatiKoliTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCatiKoliTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCatiKoliTasarla_ItemClick);
            // 
            // btnCatiKartonTasarla
            // 
            this.btnCatiKartonTasarla.Caption = "Karton Tasarla";
            this.btnCatiKartonTasarla.Id = 36;
            this.btnCatiKartonTasarla.Name = "btnCatiKartonTasarla";
            this.btnCatiKartonTasarla.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCatiKartonTasarla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCatiKartonTasarla_ItemClick);
            // 
            // btnKurBilgisi
            // 
            this.btnKurBilgisi.Caption = "Kur Bilgisi Formu";
            this.btnKurBilgisi.Id = 37;
            this.btnKurBilgisi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKurBilgisi.ImageOptions.Image")));
            this.btnKurBilgisi.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("btnKurBilgisi.ImageOptions.LargeImage")));
            this.btnKurBilgisi.Name = "btnKurBilgisi";
            this.btnKurBilgisi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKurBilgisi_ItemClick);
            // 
            // btnCariHesapYetkilileri
            // 
            this.btnCariHesapYetkilileri.Caption = "Cari Hesap Yetkilileri";
            this.btnCariHesapYetkilileri.Id = 38;
            this.btnCariHesapYetkilileri.ImageOptions.Image = global::BririLix.Properties.Resources.Cari_Hesap_Yetkilileri;
            this.btnCariHesapYetkilileri.Name = "btnCariHesapYetkilileri";
            this.btnCariHesapYetkilileri.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnCariHesapYetkilileri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCariHesapYetkilileri_ItemClick);
            // 
            // btnKaraYüklemeListesi
            // 
            this.btnKaraYüklemeListesi.Caption = "İthalat Kara Yükleme Listesi";
            this.btnKaraYüklemeListesi.Id = 39;
            this.btnKaraYüklemeListesi.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnKaraYüklemeListesi.ImageOptions.Image")));
            this.btnKaraYüklemeListesi.Name = "btnKaraYüklemeListesi";
            this.btnKaraYüklemeListesi.RibbonStyle = ((DevExpress.XtraBars.Ribbon.RibbonItemStyles)((DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText)));
            this.btnKaraYüklemeListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKaraYüklemeListesi_ItemClick);
            // 
            // btnDenizYüklemeListesi
            // 
            this.btnDenizYüklemeListesi.Caption = "İthalat Deniz Yükleme Listesi";
            this.btnDenizYüklemeListesi.Id = 41;
            this.btnDenizYüklemeListesi.ImageOptions.Image = global::BririLix.Properties.Resources.İthalat_Deniz_Yükleme_Listesi;
            this.btnDenizYüklemeListesi.Name = "btnDenizYüklemeListesi";
            this.btnDenizYüklemeListesi.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnDenizYüklemeListesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDenizYüklemeListesi_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup1,
            this.ribbonPageGroup6,
            this.ribbonPageGroup4,
            this.ribbonPageGroup7,
            this.ribbonPageGroup8,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnListele);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnDel);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnSiparisSil);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnMiktarGuncelle);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnFiyatGuncelle);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnUrunTanitim);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnProjeTanitim);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMarkaTanitim);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnModelTanitim);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Kart İşlemleri";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnProjeAlis);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnProjeSatis);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnTarihBazliSatis);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "Fiyat Tanımlamaları";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnAdd);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnodemetalebi);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnPaketOlustur);
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItemCatiShippingMark);
            this.ribbonPageGroup4.ItemLinks.Add(this.barSubItemShippingMark);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Evrak İşlemleri";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.btnKurBilgisi);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnCariHesapYetkilileri);
            this.ribbonPageGroup7.ItemLinks.Add(this.btnGekap);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "Kısayollar";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.btnIthalatYukleme);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnKaraYukleme);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnDenizYüklemeListesi);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnKaraYüklemeListesi);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "Yükleme İşlemleri";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXlsx);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnXls);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 729);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1897, 24);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 132);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageYurtIciAktifSiparisler;
            this.xtraTabControl1.Size = new System.Drawing.Size(1897, 597);
            this.xtraTabControl1.TabIndex = 9;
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
            this.pageYurtIciAktifSiparisler.Name = "pageYurtIciAktifSiparisler";
            this.pageYurtIciAktifSiparisler.Size = new System.Drawing.Size(1895, 572);
            this.pageYurtIciAktifSiparisler.Text = "Yurtiçi Aktif Siparişler";
            // 
            // gridControlYurticiAktif
            // 
            this.gridControlYurticiAktif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurticiAktif.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurticiAktif.MainView = this.gridViewYurticiAktif;
            this.gridControlYurticiAktif.MenuManager = this.ribbon;
            this.gridControlYurticiAktif.Name = "gridControlYurticiAktif";
            this.gridControlYurticiAktif.Size = new System.Drawing.Size(1895, 572);
            this.gridControlYurticiAktif.TabIndex = 2;
            this.gridControlYurticiAktif.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurticiAktif});
            // 
            // gridViewYurticiAktif
            // 
            this.gridViewYurticiAktif.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurticiAktif.Appearance.Row.Options.UseFont = true;
            this.gridViewYurticiAktif.FixedLineWidth = 3;
            this.gridViewYurticiAktif.GridControl = this.gridControlYurticiAktif;
            this.gridViewYurticiAktif.Name = "gridViewYurticiAktif";
            this.gridViewYurticiAktif.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurticiAktif.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurticiAktif.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurticiAktif.OptionsView.ShowFooter = true;
            this.gridViewYurticiAktif.OptionsView.ShowGroupPanel = false;
            this.gridViewYurticiAktif.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurticiAktif_RowCellStyle);
            this.gridViewYurticiAktif.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurticiAktif_MouseUp);
            // 
            // pageYurtDisiAktifSiparisler
            // 
            this.pageYurtDisiAktifSiparisler.Controls.Add(this.gridControlYurtdisiAktif);
            this.pageYurtDisiAktifSiparisler.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pageYurtDisiAktifSiparisler.Name = "pageYurtDisiAktifSiparisler";
            this.pageYurtDisiAktifSiparisler.Size = new System.Drawing.Size(1895, 572);
            this.pageYurtDisiAktifSiparisler.Text = "Yurtdışı Aktif Siparişler";
            // 
            // gridControlYurtdisiAktif
            // 
            this.gridControlYurtdisiAktif.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtdisiAktif.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtdisiAktif.MainView = this.gridViewYurtdisiAktif;
            this.gridControlYurtdisiAktif.MenuManager = this.ribbon;
            this.gridControlYurtdisiAktif.Name = "gridControlYurtdisiAktif";
            this.gridControlYurtdisiAktif.Size = new System.Drawing.Size(1895, 572);
            this.gridControlYurtdisiAktif.TabIndex = 3;
            this.gridControlYurtdisiAktif.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtdisiAktif});
            // 
            // gridViewYurtdisiAktif
            // 
            this.gridViewYurtdisiAktif.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtdisiAktif.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtdisiAktif.FixedLineWidth = 3;
            this.gridViewYurtdisiAktif.GridControl = this.gridControlYurtdisiAktif;
            this.gridViewYurtdisiAktif.Name = "gridViewYurtdisiAktif";
            this.gridViewYurtdisiAktif.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtdisiAktif.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtdisiAktif.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtdisiAktif.OptionsView.ShowFooter = true;
            this.gridViewYurtdisiAktif.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtdisiAktif.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtdisiAktif_RowCellStyle);
            this.gridViewYurtdisiAktif.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurtdisiAktif_MouseUp);
            // 
            // pageYurtIciTamamlananSiparisler
            // 
            this.pageYurtIciTamamlananSiparisler.Controls.Add(this.gridControlYurtIciTamamlanan);
            this.pageYurtIciTamamlananSiparisler.Name = "pageYurtIciTamamlananSiparisler";
            this.pageYurtIciTamamlananSiparisler.Size = new System.Drawing.Size(1895, 572);
            this.pageYurtIciTamamlananSiparisler.Text = "Yurtiçi Tamamlanan Siparişler";
            // 
            // gridControlYurtIciTamamlanan
            // 
            this.gridControlYurtIciTamamlanan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtIciTamamlanan.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtIciTamamlanan.MainView = this.gridViewYurtIciTamamlanan;
            this.gridControlYurtIciTamamlanan.MenuManager = this.ribbon;
            this.gridControlYurtIciTamamlanan.Name = "gridControlYurtIciTamamlanan";
            this.gridControlYurtIciTamamlanan.Size = new System.Drawing.Size(1895, 572);
            this.gridControlYurtIciTamamlanan.TabIndex = 3;
            this.gridControlYurtIciTamamlanan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtIciTamamlanan});
            // 
            // gridViewYurtIciTamamlanan
            // 
            this.gridViewYurtIciTamamlanan.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtIciTamamlanan.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtIciTamamlanan.FixedLineWidth = 3;
            this.gridViewYurtIciTamamlanan.GridControl = this.gridControlYurtIciTamamlanan;
            this.gridViewYurtIciTamamlanan.Name = "gridViewYurtIciTamamlanan";
            this.gridViewYurtIciTamamlanan.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtIciTamamlanan.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtIciTamamlanan.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtIciTamamlanan.OptionsView.ShowFooter = true;
            this.gridViewYurtIciTamamlanan.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtIciTamamlanan.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtIciTamamlanan_RowCellStyle);
            this.gridViewYurtIciTamamlanan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurtIciTamamlanan_MouseUp);
            // 
            // pageYurtdisiTamamlananSiparisler
            // 
            this.pageYurtdisiTamamlananSiparisler.Controls.Add(this.gridControlYurtDisiTamamlanan);
            this.pageYurtdisiTamamlananSiparisler.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pageYurtdisiTamamlananSiparisler.Name = "pageYurtdisiTamamlananSiparisler";
            this.pageYurtdisiTamamlananSiparisler.Size = new System.Drawing.Size(1895, 572);
            this.pageYurtdisiTamamlananSiparisler.Text = "Yurtdışı Tamamlanan Siparişler";
            // 
            // gridControlYurtDisiTamamlanan
            // 
            this.gridControlYurtDisiTamamlanan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlYurtDisiTamamlanan.Location = new System.Drawing.Point(0, 0);
            this.gridControlYurtDisiTamamlanan.MainView = this.gridViewYurtDisiTamamlanan;
            this.gridControlYurtDisiTamamlanan.MenuManager = this.ribbon;
            this.gridControlYurtDisiTamamlanan.Name = "gridControlYurtDisiTamamlanan";
            this.gridControlYurtDisiTamamlanan.Size = new System.Drawing.Size(1895, 572);
            this.gridControlYurtDisiTamamlanan.TabIndex = 4;
            this.gridControlYurtDisiTamamlanan.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewYurtDisiTamamlanan});
            // 
            // gridViewYurtDisiTamamlanan
            // 
            this.gridViewYurtDisiTamamlanan.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewYurtDisiTamamlanan.Appearance.Row.Options.UseFont = true;
            this.gridViewYurtDisiTamamlanan.FixedLineWidth = 3;
            this.gridViewYurtDisiTamamlanan.GridControl = this.gridControlYurtDisiTamamlanan;
            this.gridViewYurtDisiTamamlanan.Name = "gridViewYurtDisiTamamlanan";
            this.gridViewYurtDisiTamamlanan.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewYurtDisiTamamlanan.OptionsView.ColumnAutoWidth = false;
            this.gridViewYurtDisiTamamlanan.OptionsView.ShowAutoFilterRow = true;
            this.gridViewYurtDisiTamamlanan.OptionsView.ShowFooter = true;
            this.gridViewYurtDisiTamamlanan.OptionsView.ShowGroupPanel = false;
            this.gridViewYurtDisiTamamlanan.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewYurtDisiTamamlanan_RowCellStyle);
            this.gridViewYurtDisiTamamlanan.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewYurtDisiTamamlanan_MouseUp);
            // 
            // pageIptal
            // 
            this.pageIptal.Controls.Add(this.gridControlIptal);
            this.pageIptal.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pageIptal.Name = "pageIptal";
            this.pageIptal.Size = new System.Drawing.Size(1895, 572);
            this.pageIptal.Text = "İptal Siparişler";
            // 
            // gridControlIptal
            // 
            this.gridControlIptal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlIptal.Location = new System.Drawing.Point(0, 0);
            this.gridControlIptal.MainView = this.gridViewIptal;
            this.gridControlIptal.MenuManager = this.ribbon;
            this.gridControlIptal.Name = "gridControlIptal";
            this.gridControlIptal.Size = new System.Drawing.Size(1895, 572);
            this.gridControlIptal.TabIndex = 3;
            this.gridControlIptal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIptal});
            // 
            // gridViewIptal
            // 
            this.gridViewIptal.Appearance.Row.Font = new System.Drawing.Font("Calibri", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.gridViewIptal.Appearance.Row.Options.UseFont = true;
            this.gridViewIptal.FixedLineWidth = 3;
            this.gridViewIptal.GridControl = this.gridControlIptal;
            this.gridViewIptal.Name = "gridViewIptal";
            this.gridViewIptal.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewIptal.OptionsView.ColumnAutoWidth = false;
            this.gridViewIptal.OptionsView.ShowAutoFilterRow = true;
            this.gridViewIptal.OptionsView.ShowFooter = true;
            this.gridViewIptal.OptionsView.ShowGroupPanel = false;
            this.gridViewIptal.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewIptal_RowCellStyle);
            this.gridViewIptal.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewIptal_MouseUp);
            // 
            // frm446List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1897, 753);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "frm446List";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "OSR Operasyon";
            this.Load += new System.EventHandler(this.frm446List_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pageYurtIciAktifSiparisler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlYurticiAktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewYurticiAktif)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.defaultBarAndDockingController1.Controller)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
