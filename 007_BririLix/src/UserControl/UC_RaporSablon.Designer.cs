namespace BririLix.UserControl
{
    partial class UC_RaporSablon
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_RaporSablon));
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.btnmenu_gorunumsakla = new DevExpress.XtraBars.BarSubItem();
            this.btnmenu_sadecegecerlikullanici = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_aktarimozellikleri = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_xmlaktarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_txtaktarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_htmlaktarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_excel_xls = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_excel_xlsx = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.btnmenu_kapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_varsayilanadon = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_otomatikdosyasil = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_gorunumyukle = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.btnmenu_yazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_baskionizleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_baskidizayn = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_sayfaAyari = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_uygungenislik = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem2 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.btndiptoplam = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnmenu_yenile = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_diptoplam = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_secilitopla = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_kolonagoregrupla = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_filtre = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem22 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem23 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem24 = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_filtresatir = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_grupaltToplam = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem25 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem27 = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_tumunuac = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_tumunukapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_secilifiltre = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_filtreyikaldir = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_tablosorgusu = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_kupformundagoster = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_secilisatirgorunmeyendeger = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_renkfiltre = new DevExpress.XtraBars.BarButtonItem();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.btnmenu_raportasarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_rapordokum = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_standartrapor = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_raporozellikleri = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunuac = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunukapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnenuygungenislik = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumsakla = new DevExpress.XtraBars.BarButtonItem();
            this.btnvarsayilan = new DevExpress.XtraBars.BarButtonItem();
            this.btnkayithikayesi = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem60 = new DevExpress.XtraBars.BarButtonItem();
            this.btntumalanlar = new DevExpress.XtraBars.BarButtonItem();
            this.btnyardimcitablo = new DevExpress.XtraBars.BarButtonItem();
            this.btnyazboz = new DevExpress.XtraBars.BarButtonItem();
            this.btneklidosya = new DevExpress.XtraBars.BarButtonItem();
            this.btnsonraki = new DevExpress.XtraBars.BarButtonItem();
            this.btnonceki = new DevExpress.XtraBars.BarButtonItem();
            this.btnyazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnbaskionizleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnbaskidizayn = new DevExpress.XtraBars.BarButtonItem();
            this.btnsayfaayari = new DevExpress.XtraBars.BarButtonItem();
            this.btndetayagir = new DevExpress.XtraBars.BarButtonItem();
            this.btnchkdiptoplam = new DevExpress.XtraBars.BarCheckItem();
            this.btnchkgroup = new DevExpress.XtraBars.BarCheckItem();
            this.btnchkgorunumsakla = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btnmenu_sadecegecerlikullanicikaydet = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_tumkullanicikaydet = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenuaktarxml = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenuaktartxt = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenuaktarhtml = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenuexcelxls = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenuexcelxlsx = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.btnmenuaktarcsv = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenuaktarpdf = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_cikis = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem16 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem20 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem21 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem37 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem38 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem6 = new DevExpress.XtraBars.BarSubItem();
            this.btnMenu_yazdirma = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem40 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem41 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem42 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem43 = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem3 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barButtonItem44 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem45 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem46 = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem4 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barButtonItem47 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem48 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem49 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem50 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem51 = new DevExpress.XtraBars.BarButtonItem();
            this.btnShortShowFooter = new DevExpress.XtraBars.BarCheckItem();
            this.btnchk_Group = new DevExpress.XtraBars.BarCheckItem();
            this.btn_tumunuac = new DevExpress.XtraBars.BarButtonItem();
            this.btn_tumunukapat = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem55 = new DevExpress.XtraBars.BarButtonItem();
            this.btn_gorunumsakla = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem56 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem57 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem58 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem59 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem61 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem62 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem63 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem64 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem65 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem66 = new DevExpress.XtraBars.BarButtonItem();
            this.btnyazdirma = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem68 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem69 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem70 = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItem10 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem71 = new DevExpress.XtraBars.BarButtonItem();
            this.btnMenuShowFooter = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem73 = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_kolonagoregruplama = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem11 = new DevExpress.XtraBars.BarSubItem();
            this.btnfiltregoster = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem76 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem77 = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_Filtresatiri = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem12 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem79 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem80 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem81 = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunu_ac = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunu_kapat = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem84 = new DevExpress.XtraBars.BarButtonItem();
            this.btnfiltreyikaldir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem89 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem13 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem90 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem91 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem92 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem93 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.btnmenu_diptoplami = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem94 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem86 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem87 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem88 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem95 = new DevExpress.XtraBars.BarButtonItem();
            this.btnchk_gorunumsakla = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnmenu_gorunumsakla
            // 
            this.btnmenu_gorunumsakla.Caption = "Görünüm sakla";
            this.btnmenu_gorunumsakla.Id = 32;
            this.btnmenu_gorunumsakla.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_sadecegecerlikullanici),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem29),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem30)});
            this.btnmenu_gorunumsakla.Name = "btnmenu_gorunumsakla";
            // 
            // btnmenu_sadecegecerlikullanici
            // 
            this.btnmenu_sadecegecerlikullanici.Caption = "Sadece geçerli kullanıcı için otomatik dosyaya Alt + S";
            this.btnmenu_sadecegecerlikullanici.Id = 33;
            this.btnmenu_sadecegecerlikullanici.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_sadecegecerlikullanici.ImageOptions.SvgImage")));
            this.btnmenu_sadecegecerlikullanici.Name = "btnmenu_sadecegecerlikullanici";
            // 
            // barButtonItem29
            // 
            this.barButtonItem29.Caption = "Tüm kullanıcılar için otomatik dosyaya";
            this.barButtonItem29.Id = 34;
            this.barButtonItem29.Name = "barButtonItem29";
            // 
            // barButtonItem30
            // 
            this.barButtonItem30.Caption = "Farklı dosyaya";
            this.barButtonItem30.Id = 35;
            this.barButtonItem30.Name = "barButtonItem30";
            // 
            // btnmenu_aktarimozellikleri
            // 
            this.btnmenu_aktarimozellikleri.Caption = "Aktarım özellikleri";
            this.btnmenu_aktarimozellikleri.Id = 50;
            this.btnmenu_aktarimozellikleri.Name = "btnmenu_aktarimozellikleri";
            // 
            // btnmenu_xmlaktarim
            // 
            this.btnmenu_xmlaktarim.Caption = "XML belgesine aktar(*.xml)";
            this.btnmenu_xmlaktarim.Id = 49;
            this.btnmenu_xmlaktarim.Name = "btnmenu_xmlaktarim";
            // 
            // btnmenu_txtaktarim
            // 
            this.btnmenu_txtaktarim.Caption = "Yazı biçiminde aktar(*.txt)";
            this.btnmenu_txtaktarim.Id = 48;
            this.btnmenu_txtaktarim.Name = "btnmenu_txtaktarim";
            // 
            // btnmenu_htmlaktarim
            // 
            this.btnmenu_htmlaktarim.Caption = "Web sayfasına aktar(*.html)";
            this.btnmenu_htmlaktarim.Id = 47;
            this.btnmenu_htmlaktarim.Name = "btnmenu_htmlaktarim";
            // 
            // btnmenu_excel_xls
            // 
            this.btnmenu_excel_xls.Caption = "MS Excele aktar(*.xls)";
            this.btnmenu_excel_xls.Id = 46;
            this.btnmenu_excel_xls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_excel_xls.ImageOptions.SvgImage")));
            this.btnmenu_excel_xls.Name = "btnmenu_excel_xls";
            // 
            // btnmenu_excel_xlsx
            // 
            this.btnmenu_excel_xlsx.Caption = "MS Excele aktar(*.xlsx)";
            this.btnmenu_excel_xlsx.Id = 45;
            this.btnmenu_excel_xlsx.Name = "btnmenu_excel_xlsx";
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "Aktarım";
            this.barSubItem7.Id = 44;
            this.barSubItem7.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_excel_xlsx),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_excel_xls),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_htmlaktarim),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_txtaktarim),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_xmlaktarim),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_aktarimozellikleri)});
            this.barSubItem7.Name = "barSubItem7";
            // 
            // btnmenu_kapat
            // 
            this.btnmenu_kapat.Caption = "Kapat";
            this.btnmenu_kapat.Id = 22;
            this.btnmenu_kapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_kapat.ImageOptions.SvgImage")));
            this.btnmenu_kapat.Name = "btnmenu_kapat";
            // 
            // btnmenu_varsayilanadon
            // 
            this.btnmenu_varsayilanadon.Caption = "Varsayılana geri dön";
            this.btnmenu_varsayilanadon.Id = 21;
            this.btnmenu_varsayilanadon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_varsayilanadon.ImageOptions.SvgImage")));
            this.btnmenu_varsayilanadon.Name = "btnmenu_varsayilanadon";
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "Tüm kullanıcılar için varolan otomatik dosyayı sil";
            this.barButtonItem35.Id = 42;
            this.barButtonItem35.Name = "barButtonItem35";
            // 
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "Geçerli kullanıcı için varolan otomatik dosyayı sil";
            this.barButtonItem34.Id = 41;
            this.barButtonItem34.Name = "barButtonItem34";
            // 
            // btnmenu_otomatikdosyasil
            // 
            this.btnmenu_otomatikdosyasil.Caption = "Otomatik dosya sil";
            this.btnmenu_otomatikdosyasil.Id = 40;
            this.btnmenu_otomatikdosyasil.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem34),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem35)});
            this.btnmenu_otomatikdosyasil.Name = "btnmenu_otomatikdosyasil";
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "Görünüm dosyası seçimi";
            this.barButtonItem33.Id = 39;
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "Tüm kullanıcılar için otomatik dosyadan";
            this.barButtonItem32.Id = 38;
            this.barButtonItem32.Name = "barButtonItem32";
            // 
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "Geçerli kullanıcı için otomatik dosyadan";
            this.barButtonItem31.Id = 37;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // btnmenu_gorunumyukle
            // 
            this.btnmenu_gorunumyukle.Caption = "Görünüm yükle";
            this.btnmenu_gorunumyukle.Id = 36;
            this.btnmenu_gorunumyukle.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem31),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem32),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem33)});
            this.btnmenu_gorunumyukle.Name = "btnmenu_gorunumyukle";
            // 
            // barSubItem8
            // 
            this.barSubItem8.Caption = "Yazıcı";
            this.barSubItem8.Id = 51;
            this.barSubItem8.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_yazdir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_baskionizleme),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_baskidizayn),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_sayfaAyari)});
            this.barSubItem8.Name = "barSubItem8";
            // 
            // btnmenu_yazdir
            // 
            this.btnmenu_yazdir.Caption = "Yazdır";
            this.btnmenu_yazdir.Id = 52;
            this.btnmenu_yazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_yazdir.ImageOptions.SvgImage")));
            this.btnmenu_yazdir.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.btnmenu_yazdir.Name = "btnmenu_yazdir";
            // 
            // btnmenu_baskionizleme
            // 
            this.btnmenu_baskionizleme.Caption = "Baskı önizleme";
            this.btnmenu_baskionizleme.Id = 53;
            this.btnmenu_baskionizleme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_baskionizleme.ImageOptions.SvgImage")));
            this.btnmenu_baskionizleme.Name = "btnmenu_baskionizleme";
            // 
            // btnmenu_baskidizayn
            // 
            this.btnmenu_baskidizayn.Caption = "Baskı dizaynı";
            this.btnmenu_baskidizayn.Id = 54;
            this.btnmenu_baskidizayn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_baskidizayn.ImageOptions.SvgImage")));
            this.btnmenu_baskidizayn.Name = "btnmenu_baskidizayn";
            // 
            // btnmenu_sayfaAyari
            // 
            this.btnmenu_sayfaAyari.Caption = "Sayfa ayarları";
            this.btnmenu_sayfaAyari.Id = 55;
            this.btnmenu_sayfaAyari.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_sayfaAyari.ImageOptions.SvgImage")));
            this.btnmenu_sayfaAyari.Name = "btnmenu_sayfaAyari";
            // 
            // btnmenu_uygungenislik
            // 
            this.btnmenu_uygungenislik.Caption = "En uygun kolon genişliği";
            this.btnmenu_uygungenislik.Id = 17;
            this.btnmenu_uygungenislik.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_uygungenislik.ImageOptions.SvgImage")));
            this.btnmenu_uygungenislik.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.btnmenu_uygungenislik.Name = "btnmenu_uygungenislik";
            // 
            // barToggleSwitchItem2
            // 
            this.barToggleSwitchItem2.Caption = "barToggleSwitchItem2";
            this.barToggleSwitchItem2.Id = 82;
            this.barToggleSwitchItem2.Name = "barToggleSwitchItem2";
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "Tümünü aç";
            this.barButtonItem54.Id = 64;
            this.barButtonItem54.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem54.ImageOptions.SvgImage")));
            this.barButtonItem54.Name = "barButtonItem54";
            // 
            // btndiptoplam
            // 
            this.btndiptoplam.Caption = "Dip toplam";
            this.btndiptoplam.Id = 61;
            this.btndiptoplam.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btndiptoplam.ImageOptions.SvgImage")));
            this.btndiptoplam.Name = "btndiptoplam";
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "Aktarım";
            this.barButtonItem36.Id = 43;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.Caption = "barToggleSwitchItem1";
            this.barToggleSwitchItem1.Id = 27;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Otomatik dosya sil";
            this.barButtonItem19.Id = 20;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Görünüm yükle";
            this.barButtonItem18.Id = 19;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Görünüm sakla";
            this.barButtonItem17.Id = 18;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Grup alt toplamları";
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 45);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 394);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.btnlistele,
            this.btnmenu_yenile,
            this.btnmenu_diptoplam,
            this.btnmenu_kolonagoregrupla,
            this.barButtonItem4,
            this.btnmenu_filtresatir,
            this.barButtonItem6,
            this.btnmenu_tumunukapat,
            this.btnmenu_tumunuac,
            this.btnmenu_secilifiltre,
            this.btnmenu_secilitopla,
            this.btnmenu_filtreyikaldir,
            this.btnmenu_tablosorgusu,
            this.btnmenu_kupformundagoster,
            this.btnmenu_secilisatirgorunmeyendeger,
            this.btnmenu_renkfiltre,
            this.btnmenu_uygungenislik,
            this.barButtonItem17,
            this.barButtonItem18,
            this.barButtonItem19,
            this.btnmenu_varsayilanadon,
            this.btnmenu_kapat,
            this.btnmenu_filtre,
            this.barButtonItem22,
            this.barButtonItem23,
            this.barButtonItem24,
            this.barToggleSwitchItem1,
            this.btnmenu_grupaltToplam,
            this.barButtonItem25,
            this.barButtonItem26,
            this.barButtonItem27,
            this.btnmenu_gorunumsakla,
            this.btnmenu_sadecegecerlikullanici,
            this.barButtonItem29,
            this.barButtonItem30,
            this.btnmenu_gorunumyukle,
            this.barButtonItem31,
            this.barButtonItem32,
            this.barButtonItem33,
            this.btnmenu_otomatikdosyasil,
            this.barButtonItem34,
            this.barButtonItem35,
            this.barButtonItem36,
            this.barSubItem7,
            this.btnmenu_excel_xlsx,
            this.btnmenu_excel_xls,
            this.btnmenu_htmlaktarim,
            this.btnmenu_txtaktarim,
            this.btnmenu_xmlaktarim,
            this.btnmenu_aktarimozellikleri,
            this.barSubItem8,
            this.btnmenu_yazdir,
            this.btnmenu_baskionizleme,
            this.btnmenu_baskidizayn,
            this.btnmenu_sayfaAyari,
            this.barSubItem9,
            this.btnmenu_raportasarim,
            this.btnmenu_rapordokum,
            this.btnmenu_standartrapor,
            this.btnmenu_raporozellikleri,
            this.btndiptoplam,
            this.btntumunuac,
            this.barButtonItem54,
            this.btntumunukapat,
            this.btnenuygungenislik,
            this.btngorunumsakla,
            this.btnvarsayilan,
            this.btnkayithikayesi,
            this.barButtonItem60,
            this.btntumalanlar,
            this.btnyardimcitablo,
            this.btnyazboz,
            this.btneklidosya,
            this.btnsonraki,
            this.btnonceki,
            this.btnyazdir,
            this.btnbaskionizleme,
            this.btnbaskidizayn,
            this.btnsayfaayari,
            this.btndetayagir,
            this.barToggleSwitchItem2,
            this.btnchkdiptoplam,
            this.btnchkgroup,
            this.btnchkgorunumsakla,
            this.barButtonItem1,
            this.barCheckItem1,
            this.barButtonItem2,
            this.barButtonItem3});
            this.barManager1.MaxItemId = 91;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 45);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(877, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 439);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(877, 0);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(877, 45);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 394);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Görünüm";
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_yenile),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_diptoplam),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_secilitopla),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_kolonagoregrupla),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_filtre),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_filtresatir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_grupaltToplam),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_tumunuac),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_tumunukapat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_secilifiltre),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_filtreyikaldir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_tablosorgusu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_kupformundagoster),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_secilisatirgorunmeyendeger),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_renkfiltre),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_uygungenislik),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_gorunumsakla),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_gorunumyukle),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_otomatikdosyasil),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_varsayilanadon),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_kapat)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnmenu_yenile
            // 
            this.btnmenu_yenile.Caption = "Yenile";
            this.btnmenu_yenile.Id = 2;
            this.btnmenu_yenile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_yenile.ImageOptions.SvgImage")));
            this.btnmenu_yenile.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnmenu_yenile.Name = "btnmenu_yenile";
            // 
            // btnmenu_diptoplam
            // 
            this.btnmenu_diptoplam.Id = 90;
            this.btnmenu_diptoplam.Name = "btnmenu_diptoplam";
            // 
            // btnmenu_secilitopla
            // 
            this.btnmenu_secilitopla.Caption = "Sadece seçili olanları topla";
            this.btnmenu_secilitopla.Id = 11;
            this.btnmenu_secilitopla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_secilitopla.ImageOptions.SvgImage")));
            this.btnmenu_secilitopla.Name = "btnmenu_secilitopla";
            // 
            // btnmenu_kolonagoregrupla
            // 
            this.btnmenu_kolonagoregrupla.Caption = "Kolonlara göre gruplama";
            this.btnmenu_kolonagoregrupla.Id = 4;
            this.btnmenu_kolonagoregrupla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_kolonagoregrupla.ImageOptions.SvgImage")));
            this.btnmenu_kolonagoregrupla.Name = "btnmenu_kolonagoregrupla";
            // 
            // btnmenu_filtre
            // 
            this.btnmenu_filtre.Caption = "Filtre";
            this.btnmenu_filtre.Id = 23;
            this.btnmenu_filtre.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24)});
            this.btnmenu_filtre.Name = "btnmenu_filtre";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "Her zaman görünür";
            this.barButtonItem22.Id = 24;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "Sadece filtre varsa görünür";
            this.barButtonItem23.Id = 25;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "Hiç bir zaman görünmez";
            this.barButtonItem24.Id = 26;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // btnmenu_filtresatir
            // 
            this.btnmenu_filtresatir.Caption = "Filtre satırı";
            this.btnmenu_filtresatir.Id = 6;
            this.btnmenu_filtresatir.Name = "btnmenu_filtresatir";
            // 
            // btnmenu_grupaltToplam
            // 
            this.btnmenu_grupaltToplam.Caption = "Grup alt toplamları";
            this.btnmenu_grupaltToplam.Id = 28;
            this.btnmenu_grupaltToplam.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem26),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27)});
            this.btnmenu_grupaltToplam.Name = "btnmenu_grupaltToplam";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "Görünmesin";
            this.barButtonItem25.Id = 29;
            this.barButtonItem25.Name = "barButtonItem25";
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "Grup açıkken görünsün";
            this.barButtonItem26.Id = 30;
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "Herzaman görünsün";
            this.barButtonItem27.Id = 31;
            this.barButtonItem27.Name = "barButtonItem27";
            // 
            // btnmenu_tumunuac
            // 
            this.btnmenu_tumunuac.Caption = "Tümünü aç";
            this.btnmenu_tumunuac.Id = 9;
            this.btnmenu_tumunuac.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_tumunuac.ImageOptions.SvgImage")));
            this.btnmenu_tumunuac.Name = "btnmenu_tumunuac";
            // 
            // btnmenu_tumunukapat
            // 
            this.btnmenu_tumunukapat.Caption = "Tümünü kapat";
            this.btnmenu_tumunukapat.Id = 8;
            this.btnmenu_tumunukapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_tumunukapat.ImageOptions.SvgImage")));
            this.btnmenu_tumunukapat.Name = "btnmenu_tumunukapat";
            // 
            // btnmenu_secilifiltre
            // 
            this.btnmenu_secilifiltre.Caption = "Seçili olan satırları filtrele";
            this.btnmenu_secilifiltre.Id = 10;
            this.btnmenu_secilifiltre.Name = "btnmenu_secilifiltre";
            // 
            // btnmenu_filtreyikaldir
            // 
            this.btnmenu_filtreyikaldir.Caption = "Filtreyi kaldır";
            this.btnmenu_filtreyikaldir.Id = 12;
            this.btnmenu_filtreyikaldir.Name = "btnmenu_filtreyikaldir";
            // 
            // btnmenu_tablosorgusu
            // 
            this.btnmenu_tablosorgusu.Caption = "Tablo sorgusunu göster";
            this.btnmenu_tablosorgusu.Id = 13;
            this.btnmenu_tablosorgusu.Name = "btnmenu_tablosorgusu";
            // 
            // btnmenu_kupformundagoster
            // 
            this.btnmenu_kupformundagoster.Caption = "Tabloyu küp formunda göster";
            this.btnmenu_kupformundagoster.Id = 14;
            this.btnmenu_kupformundagoster.Name = "btnmenu_kupformundagoster";
            // 
            // btnmenu_secilisatirgorunmeyendeger
            // 
            this.btnmenu_secilisatirgorunmeyendeger.Caption = "Seçili satırın görünmeyen değerlerini bilgi olarak göster";
            this.btnmenu_secilisatirgorunmeyendeger.Id = 15;
            this.btnmenu_secilisatirgorunmeyendeger.Name = "btnmenu_secilisatirgorunmeyendeger";
            // 
            // btnmenu_renkfiltre
            // 
            this.btnmenu_renkfiltre.Caption = "Renk kriterleri";
            this.btnmenu_renkfiltre.Id = 16;
            this.btnmenu_renkfiltre.Name = "btnmenu_renkfiltre";
            // 
            // btnlistele
            // 
            this.btnlistele.Caption = "Yenile";
            this.btnlistele.Id = 1;
            this.btnlistele.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnlistele.ImageOptions.SvgImage")));
            this.btnlistele.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.btnlistele.Name = "btnlistele";
            this.btnlistele.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Filtre";
            this.barButtonItem4.Id = 5;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barSubItem9
            // 
            this.barSubItem9.Caption = "Rapor";
            this.barSubItem9.Id = 56;
            this.barSubItem9.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_raportasarim),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_rapordokum),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_standartrapor),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_raporozellikleri)});
            this.barSubItem9.Name = "barSubItem9";
            // 
            // btnmenu_raportasarim
            // 
            this.btnmenu_raportasarim.Caption = "Rapor tasarımı";
            this.btnmenu_raportasarim.Id = 57;
            this.btnmenu_raportasarim.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_raportasarim.ImageOptions.SvgImage")));
            this.btnmenu_raportasarim.Name = "btnmenu_raportasarim";
            // 
            // btnmenu_rapordokum
            // 
            this.btnmenu_rapordokum.Caption = "Rapor dökümü";
            this.btnmenu_rapordokum.Id = 58;
            this.btnmenu_rapordokum.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_rapordokum.ImageOptions.SvgImage")));
            this.btnmenu_rapordokum.Name = "btnmenu_rapordokum";
            // 
            // btnmenu_standartrapor
            // 
            this.btnmenu_standartrapor.Caption = "Standart rapor döküm";
            this.btnmenu_standartrapor.Id = 59;
            this.btnmenu_standartrapor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_standartrapor.ImageOptions.SvgImage")));
            this.btnmenu_standartrapor.Name = "btnmenu_standartrapor";
            // 
            // btnmenu_raporozellikleri
            // 
            this.btnmenu_raporozellikleri.Caption = "Rapor döküm özellikleri";
            this.btnmenu_raporozellikleri.Id = 60;
            this.btnmenu_raporozellikleri.Name = "btnmenu_raporozellikleri";
            // 
            // btntumunuac
            // 
            this.btntumunuac.Caption = "Tümünü ac";
            this.btntumunuac.Id = 63;
            this.btntumunuac.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntumunuac.ImageOptions.SvgImage")));
            this.btntumunuac.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.btntumunuac.Name = "btntumunuac";
            // 
            // btntumunukapat
            // 
            this.btntumunukapat.Caption = "Tümünü kapat";
            this.btntumunukapat.Id = 65;
            this.btntumunukapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntumunukapat.ImageOptions.SvgImage")));
            this.btntumunukapat.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.btntumunukapat.Name = "btntumunukapat";
            // 
            // btnenuygungenislik
            // 
            this.btnenuygungenislik.Caption = "En uygun kolon genişliği";
            this.btnenuygungenislik.Id = 66;
            this.btnenuygungenislik.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnenuygungenislik.ImageOptions.SvgImage")));
            this.btnenuygungenislik.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.btnenuygungenislik.Name = "btnenuygungenislik";
            // 
            // btngorunumsakla
            // 
            this.btngorunumsakla.Caption = "Sadece geçerli kullanıcı için otomatik dosyaya";
            this.btngorunumsakla.Id = 67;
            this.btngorunumsakla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumsakla.ImageOptions.SvgImage")));
            this.btngorunumsakla.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.btngorunumsakla.Name = "btngorunumsakla";
            // 
            // btnvarsayilan
            // 
            this.btnvarsayilan.Caption = "Varsayılana geri dön";
            this.btnvarsayilan.Id = 68;
            this.btnvarsayilan.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnvarsayilan.ImageOptions.SvgImage")));
            this.btnvarsayilan.Name = "btnvarsayilan";
            // 
            // btnkayithikayesi
            // 
            this.btnkayithikayesi.Caption = "Kayıt Hikayesi";
            this.btnkayithikayesi.Id = 69;
            this.btnkayithikayesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkayithikayesi.ImageOptions.SvgImage")));
            this.btnkayithikayesi.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.btnkayithikayesi.Name = "btnkayithikayesi";
            // 
            // barButtonItem60
            // 
            this.barButtonItem60.Id = 70;
            this.barButtonItem60.Name = "barButtonItem60";
            // 
            // btntumalanlar
            // 
            this.btntumalanlar.Caption = "Tüm alanlar";
            this.btntumalanlar.Id = 71;
            this.btntumalanlar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntumalanlar.ImageOptions.SvgImage")));
            this.btntumalanlar.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T));
            this.btntumalanlar.Name = "btntumalanlar";
            // 
            // btnyardimcitablo
            // 
            this.btnyardimcitablo.Caption = "Yardımcı tablo";
            this.btnyardimcitablo.Id = 72;
            this.btnyardimcitablo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyardimcitablo.ImageOptions.SvgImage")));
            this.btnyardimcitablo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.btnyardimcitablo.Name = "btnyardimcitablo";
            // 
            // btnyazboz
            // 
            this.btnyazboz.Caption = "Yaz-boz tahtası";
            this.btnyazboz.Id = 73;
            this.btnyazboz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyazboz.ImageOptions.SvgImage")));
            this.btnyazboz.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y));
            this.btnyazboz.Name = "btnyazboz";
            // 
            // btneklidosya
            // 
            this.btneklidosya.Caption = "Ekli dosyalar";
            this.btneklidosya.Id = 74;
            this.btneklidosya.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btneklidosya.ImageOptions.SvgImage")));
            this.btneklidosya.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.btneklidosya.Name = "btneklidosya";
            // 
            // btnsonraki
            // 
            this.btnsonraki.Caption = "Sonraki";
            this.btnsonraki.Id = 75;
            this.btnsonraki.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsonraki.ImageOptions.SvgImage")));
            this.btnsonraki.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.btnsonraki.Name = "btnsonraki";
            // 
            // btnonceki
            // 
            this.btnonceki.Caption = "Önceki";
            this.btnonceki.Id = 76;
            this.btnonceki.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnonceki.ImageOptions.SvgImage")));
            this.btnonceki.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.btnonceki.Name = "btnonceki";
            // 
            // btnyazdir
            // 
            this.btnyazdir.Caption = "Yazdır";
            this.btnyazdir.Id = 77;
            this.btnyazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyazdir.ImageOptions.SvgImage")));
            this.btnyazdir.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.btnyazdir.Name = "btnyazdir";
            // 
            // btnbaskionizleme
            // 
            this.btnbaskionizleme.Caption = "Baskı önizleme";
            this.btnbaskionizleme.Id = 78;
            this.btnbaskionizleme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnbaskionizleme.ImageOptions.SvgImage")));
            this.btnbaskionizleme.Name = "btnbaskionizleme";
            // 
            // btnbaskidizayn
            // 
            this.btnbaskidizayn.Caption = "Baskı dizaynı";
            this.btnbaskidizayn.Id = 79;
            this.btnbaskidizayn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnbaskidizayn.ImageOptions.SvgImage")));
            this.btnbaskidizayn.Name = "btnbaskidizayn";
            // 
            // btnsayfaayari
            // 
            this.btnsayfaayari.Caption = "Sayfa ayarları";
            this.btnsayfaayari.Id = 80;
            this.btnsayfaayari.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsayfaayari.ImageOptions.SvgImage")));
            this.btnsayfaayari.Name = "btnsayfaayari";
            // 
            // btndetayagir
            // 
            this.btndetayagir.Caption = "Detaya Gir";
            this.btndetayagir.Id = 81;
            this.btndetayagir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btndetayagir.ImageOptions.SvgImage")));
            this.btndetayagir.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.btndetayagir.Name = "btndetayagir";
            // 
            // btnchkdiptoplam
            // 
            this.btnchkdiptoplam.Caption = "Dip Toplam";
            this.btnchkdiptoplam.Id = 83;
            this.btnchkdiptoplam.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnchkdiptoplam.ImageOptions.SvgImage")));
            this.btnchkdiptoplam.Name = "btnchkdiptoplam";
            // 
            // btnchkgroup
            // 
            this.btnchkgroup.Caption = "Kolonlara Göre Gruplama";
            this.btnchkgroup.Id = 84;
            this.btnchkgroup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnchkgroup.ImageOptions.SvgImage")));
            this.btnchkgroup.Name = "btnchkgroup";
            // 
            // btnchkgorunumsakla
            // 
            this.btnchkgorunumsakla.Caption = "Sadece geçerli kullanıcı için otomatik dosyaya";
            this.btnchkgorunumsakla.Id = 85;
            this.btnchkgorunumsakla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnchkgorunumsakla.ImageOptions.SvgImage")));
            this.btnchkgorunumsakla.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.btnchkgorunumsakla.Name = "btnchkgorunumsakla";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 86;
            this.barButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem1.ImageOptions.SvgImage")));
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Id = 87;
            this.barCheckItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barCheckItem1.ImageOptions.SvgImage")));
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 88;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 89;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(12, 32);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(853, 350);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridView1});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl;
            this.gridView1.Name = "gridView1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 100D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1});
            rowDefinition1.Height = 20D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.AutoSize;
            rowDefinition2.Height = 354D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.AutoSize;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.Root.Size = new System.Drawing.Size(877, 394);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutControlItem1.Size = new System.Drawing.Size(857, 354);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 45);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(877, 394);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "Görünüm sakla";
            this.barSubItem2.Id = 32;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_sadecegecerlikullanicikaydet),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_tumkullanicikaydet),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // btnmenu_sadecegecerlikullanicikaydet
            // 
            this.btnmenu_sadecegecerlikullanicikaydet.Caption = "Sadece geçerli kullanıcı için otomatik dosyaya Alt + S";
            this.btnmenu_sadecegecerlikullanicikaydet.Id = 33;
            this.btnmenu_sadecegecerlikullanicikaydet.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_sadecegecerlikullanicikaydet.ImageOptions.SvgImage")));
            this.btnmenu_sadecegecerlikullanicikaydet.Name = "btnmenu_sadecegecerlikullanicikaydet";
            this.btnmenu_sadecegecerlikullanicikaydet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_sadecegecerlikullanicikaydet_ItemClick);
            // 
            // btnmenu_tumkullanicikaydet
            // 
            this.btnmenu_tumkullanicikaydet.Caption = "Tüm kullanıcılar için otomatik dosyaya";
            this.btnmenu_tumkullanicikaydet.Id = 34;
            this.btnmenu_tumkullanicikaydet.Name = "btnmenu_tumkullanicikaydet";
            this.btnmenu_tumkullanicikaydet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "Farklı dosyaya";
            this.barButtonItem8.Id = 35;
            this.barButtonItem8.Name = "barButtonItem8";
            this.barButtonItem8.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "Aktarım özellikleri";
            this.barButtonItem9.Id = 50;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // btnmenuaktarxml
            // 
            this.btnmenuaktarxml.Caption = "XML belgesine aktar(*.xml)";
            this.btnmenuaktarxml.Id = 49;
            this.btnmenuaktarxml.Name = "btnmenuaktarxml";
            // 
            // btnmenuaktartxt
            // 
            this.btnmenuaktartxt.Caption = "Yazı biçiminde aktar(*.txt)";
            this.btnmenuaktartxt.Id = 48;
            this.btnmenuaktartxt.Name = "btnmenuaktartxt";
            this.btnmenuaktartxt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenuaktartxt_ItemClick);
            // 
            // btnmenuaktarhtml
            // 
            this.btnmenuaktarhtml.Caption = "Web sayfasına aktar(*.html)";
            this.btnmenuaktarhtml.Id = 47;
            this.btnmenuaktarhtml.Name = "btnmenuaktarhtml";
            this.btnmenuaktarhtml.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenuaktarhtml_ItemClick);
            // 
            // btnmenuexcelxls
            // 
            this.btnmenuexcelxls.Caption = "MS Excele aktar(*.xls)";
            this.btnmenuexcelxls.Id = 46;
            this.btnmenuexcelxls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenuexcelxls.ImageOptions.SvgImage")));
            this.btnmenuexcelxls.Name = "btnmenuexcelxls";
            this.btnmenuexcelxls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenuexcelxls_ItemClick);
            // 
            // btnmenuexcelxlsx
            // 
            this.btnmenuexcelxlsx.Caption = "MS Excele aktar(*.xlsx)";
            this.btnmenuexcelxlsx.Id = 45;
            this.btnmenuexcelxlsx.Name = "btnmenuexcelxlsx";
            this.btnmenuexcelxlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenuexcelxlsx_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "Aktarım";
            this.barSubItem3.Id = 44;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenuexcelxlsx),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenuexcelxls),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenuaktarhtml),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenuaktartxt),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenuaktarcsv),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenuaktarpdf)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // btnmenuaktarcsv
            // 
            this.btnmenuaktarcsv.Caption = "Yazı Biçiminde aktar(*.csv)";
            this.btnmenuaktarcsv.Id = 86;
            this.btnmenuaktarcsv.Name = "btnmenuaktarcsv";
            this.btnmenuaktarcsv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenuaktarcsv_ItemClick);
            // 
            // btnmenuaktarpdf
            // 
            this.btnmenuaktarpdf.Caption = "PDF Aktar(*.pdf) ";
            this.btnmenuaktarpdf.Id = 87;
            this.btnmenuaktarpdf.Name = "btnmenuaktarpdf";
            this.btnmenuaktarpdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenuaktarpdf_ItemClick);
            // 
            // btnmenu_cikis
            // 
            this.btnmenu_cikis.Caption = "Kapat";
            this.btnmenu_cikis.Id = 22;
            this.btnmenu_cikis.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_cikis.ImageOptions.SvgImage")));
            this.btnmenu_cikis.Name = "btnmenu_cikis";
            this.btnmenu_cikis.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "Varsayılana geri dön";
            this.barButtonItem16.Id = 21;
            this.barButtonItem16.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem16.ImageOptions.SvgImage")));
            this.barButtonItem16.Name = "barButtonItem16";
            this.barButtonItem16.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "Tüm kullanıcılar için varolan otomatik dosyayı sil";
            this.barButtonItem20.Id = 42;
            this.barButtonItem20.Name = "barButtonItem20";
            this.barButtonItem20.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "Geçerli kullanıcı için varolan otomatik dosyayı sil";
            this.barButtonItem21.Id = 41;
            this.barButtonItem21.Name = "barButtonItem21";
            this.barButtonItem21.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "Otomatik dosya sil";
            this.barSubItem4.Id = 40;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20)});
            this.barSubItem4.Name = "barSubItem4";
            this.barSubItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "Görünüm dosyası seçimi";
            this.barButtonItem28.Id = 39;
            this.barButtonItem28.Name = "barButtonItem28";
            this.barButtonItem28.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem37
            // 
            this.barButtonItem37.Caption = "Tüm kullanıcılar için otomatik dosyadan";
            this.barButtonItem37.Id = 38;
            this.barButtonItem37.Name = "barButtonItem37";
            this.barButtonItem37.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem38
            // 
            this.barButtonItem38.Caption = "Geçerli kullanıcı için otomatik dosyadan";
            this.barButtonItem38.Id = 37;
            this.barButtonItem38.Name = "barButtonItem38";
            this.barButtonItem38.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "Görünüm yükle";
            this.barSubItem5.Id = 36;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem38),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem37),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28)});
            this.barSubItem5.Name = "barSubItem5";
            this.barSubItem5.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "Yazıcı";
            this.barSubItem6.Id = 51;
            this.barSubItem6.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenu_yazdirma),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem40),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem41),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem42)});
            this.barSubItem6.Name = "barSubItem6";
            // 
            // btnMenu_yazdirma
            // 
            this.btnMenu_yazdirma.Caption = "Yazdır";
            this.btnMenu_yazdirma.Id = 52;
            this.btnMenu_yazdirma.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMenu_yazdirma.ImageOptions.SvgImage")));
            this.btnMenu_yazdirma.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.btnMenu_yazdirma.Name = "btnMenu_yazdirma";
            this.btnMenu_yazdirma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMenu_yazdirma_ItemClick);
            // 
            // barButtonItem40
            // 
            this.barButtonItem40.Caption = "Baskı önizleme";
            this.barButtonItem40.Id = 53;
            this.barButtonItem40.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem40.ImageOptions.SvgImage")));
            this.barButtonItem40.Name = "barButtonItem40";
            this.barButtonItem40.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem41
            // 
            this.barButtonItem41.Caption = "Baskı dizaynı";
            this.barButtonItem41.Id = 54;
            this.barButtonItem41.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem41.ImageOptions.SvgImage")));
            this.barButtonItem41.Name = "barButtonItem41";
            this.barButtonItem41.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem42
            // 
            this.barButtonItem42.Caption = "Sayfa ayarları";
            this.barButtonItem42.Id = 55;
            this.barButtonItem42.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem42.ImageOptions.SvgImage")));
            this.barButtonItem42.Name = "barButtonItem42";
            this.barButtonItem42.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem43
            // 
            this.barButtonItem43.Caption = "En uygun kolon genişliği";
            this.barButtonItem43.Id = 17;
            this.barButtonItem43.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem43.ImageOptions.SvgImage")));
            this.barButtonItem43.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.barButtonItem43.Name = "barButtonItem43";
            this.barButtonItem43.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barToggleSwitchItem3
            // 
            this.barToggleSwitchItem3.Caption = "barToggleSwitchItem2";
            this.barToggleSwitchItem3.Id = 82;
            this.barToggleSwitchItem3.Name = "barToggleSwitchItem3";
            // 
            // barButtonItem44
            // 
            this.barButtonItem44.Caption = "Tümünü aç";
            this.barButtonItem44.Id = 64;
            this.barButtonItem44.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem44.ImageOptions.SvgImage")));
            this.barButtonItem44.Name = "barButtonItem44";
            // 
            // barButtonItem45
            // 
            this.barButtonItem45.Caption = "Dip toplam";
            this.barButtonItem45.Id = 61;
            this.barButtonItem45.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem45.ImageOptions.SvgImage")));
            this.barButtonItem45.Name = "barButtonItem45";
            // 
            // barButtonItem46
            // 
            this.barButtonItem46.Caption = "Aktarım";
            this.barButtonItem46.Id = 43;
            this.barButtonItem46.Name = "barButtonItem46";
            // 
            // barToggleSwitchItem4
            // 
            this.barToggleSwitchItem4.Caption = "barToggleSwitchItem1";
            this.barToggleSwitchItem4.Id = 27;
            this.barToggleSwitchItem4.Name = "barToggleSwitchItem4";
            // 
            // barButtonItem47
            // 
            this.barButtonItem47.Caption = "Otomatik dosya sil";
            this.barButtonItem47.Id = 20;
            this.barButtonItem47.Name = "barButtonItem47";
            // 
            // barButtonItem48
            // 
            this.barButtonItem48.Caption = "Görünüm yükle";
            this.barButtonItem48.Id = 19;
            this.barButtonItem48.Name = "barButtonItem48";
            // 
            // barButtonItem49
            // 
            this.barButtonItem49.Caption = "Görünüm sakla";
            this.barButtonItem49.Id = 18;
            this.barButtonItem49.Name = "barButtonItem49";
            // 
            // barButtonItem50
            // 
            this.barButtonItem50.Caption = "Grup alt toplamları";
            this.barButtonItem50.Id = 7;
            this.barButtonItem50.Name = "barButtonItem50";
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl1.Location = new System.Drawing.Point(0, 45);
            this.barDockControl1.Manager = this.barManager2;
            this.barDockControl1.Size = new System.Drawing.Size(0, 394);
            // 
            // barManager2
            // 
            this.barManager2.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
            this.barManager2.DockControls.Add(this.barDockControl2);
            this.barManager2.DockControls.Add(this.barDockControl3);
            this.barManager2.DockControls.Add(this.barDockControl1);
            this.barManager2.DockControls.Add(this.barDockControl4);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem10,
            this.barButtonItem51,
            this.barButtonItem71,
            this.btnmenu_diptoplami,
            this.btnmenu_kolonagoregruplama,
            this.barButtonItem94,
            this.btnmenu_Filtresatiri,
            this.barButtonItem50,
            this.btntumunu_kapat,
            this.btntumunu_ac,
            this.barButtonItem84,
            this.barButtonItem73,
            this.btnfiltreyikaldir,
            this.barButtonItem86,
            this.barButtonItem87,
            this.barButtonItem88,
            this.barButtonItem89,
            this.barButtonItem43,
            this.barButtonItem49,
            this.barButtonItem48,
            this.barButtonItem47,
            this.barButtonItem16,
            this.btnmenu_cikis,
            this.barSubItem11,
            this.btnfiltregoster,
            this.barButtonItem76,
            this.barButtonItem77,
            this.barToggleSwitchItem4,
            this.barSubItem12,
            this.barButtonItem79,
            this.barButtonItem80,
            this.barButtonItem81,
            this.barSubItem2,
            this.btnmenu_sadecegecerlikullanicikaydet,
            this.btnmenu_tumkullanicikaydet,
            this.barButtonItem8,
            this.barSubItem5,
            this.barButtonItem38,
            this.barButtonItem37,
            this.barButtonItem28,
            this.barSubItem4,
            this.barButtonItem21,
            this.barButtonItem20,
            this.barButtonItem46,
            this.barSubItem3,
            this.btnmenuexcelxlsx,
            this.btnmenuexcelxls,
            this.btnmenuaktarhtml,
            this.btnmenuaktartxt,
            this.btnmenuaktarxml,
            this.barButtonItem9,
            this.barSubItem6,
            this.btnMenu_yazdirma,
            this.barButtonItem40,
            this.barButtonItem41,
            this.barButtonItem42,
            this.barSubItem13,
            this.barButtonItem90,
            this.barButtonItem91,
            this.barButtonItem92,
            this.barButtonItem93,
            this.barButtonItem45,
            this.btn_tumunuac,
            this.barButtonItem44,
            this.btn_tumunukapat,
            this.barButtonItem55,
            this.barButtonItem95,
            this.barButtonItem56,
            this.barButtonItem57,
            this.barButtonItem59,
            this.barButtonItem61,
            this.barButtonItem62,
            this.barButtonItem63,
            this.barButtonItem64,
            this.barButtonItem66,
            this.barButtonItem65,
            this.btnyazdirma,
            this.barButtonItem68,
            this.barButtonItem69,
            this.barButtonItem70,
            this.barButtonItem58,
            this.barToggleSwitchItem3,
            this.btnShortShowFooter,
            this.btnchk_Group,
            this.btnchk_gorunumsakla,
            this.btnmenuaktarcsv,
            this.btnmenuaktarpdf,
            this.btnMenuShowFooter,
            this.btn_gorunumsakla,
            this.barCheckItem2});
            this.barManager2.MainMenu = this.bar2;
            this.barManager2.MaxItemId = 92;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem51),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShortShowFooter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnchk_Group),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_tumunuac),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_tumunukapat),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem55),
            new DevExpress.XtraBars.LinkPersistInfo(this.btn_gorunumsakla),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem56),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem57),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem58),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem59),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem61),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem62),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem63),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem64),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem65),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem66),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnyazdirma),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem68),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem69),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem70)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
            // 
            // barButtonItem51
            // 
            this.barButtonItem51.Caption = "Yenile";
            this.barButtonItem51.Id = 1;
            this.barButtonItem51.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem51.ImageOptions.SvgImage")));
            this.barButtonItem51.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem51.Name = "barButtonItem51";
            this.barButtonItem51.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnlistele_ItemClick);
            // 
            // btnShortShowFooter
            // 
            this.btnShortShowFooter.Caption = "Dip Toplam";
            this.btnShortShowFooter.Id = 83;
            this.btnShortShowFooter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnShortShowFooter.ImageOptions.SvgImage")));
            this.btnShortShowFooter.Name = "btnShortShowFooter";
            this.btnShortShowFooter.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowFooter);
            // 
            // btnchk_Group
            // 
            this.btnchk_Group.Caption = "Kolonlara Göre Gruplama";
            this.btnchk_Group.Id = 84;
            this.btnchk_Group.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnchk_Group.ImageOptions.SvgImage")));
            this.btnchk_Group.Name = "btnchk_Group";
            this.btnchk_Group.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnchk_Group_CheckedChanged);
            // 
            // btn_tumunuac
            // 
            this.btn_tumunuac.Caption = "Tümünü ac";
            this.btn_tumunuac.Id = 63;
            this.btn_tumunuac.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_tumunuac.ImageOptions.SvgImage")));
            this.btn_tumunuac.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.btn_tumunuac.Name = "btn_tumunuac";
            this.btn_tumunuac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_tumunuac_ItemClick);
            // 
            // btn_tumunukapat
            // 
            this.btn_tumunukapat.Caption = "Tümünü kapat";
            this.btn_tumunukapat.Id = 65;
            this.btn_tumunukapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_tumunukapat.ImageOptions.SvgImage")));
            this.btn_tumunukapat.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.btn_tumunukapat.Name = "btn_tumunukapat";
            this.btn_tumunukapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_tumunukapat_ItemClick);
            // 
            // barButtonItem55
            // 
            this.barButtonItem55.Caption = "En uygun kolon genişliği";
            this.barButtonItem55.Id = 66;
            this.barButtonItem55.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem55.ImageOptions.SvgImage")));
            this.barButtonItem55.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.barButtonItem55.Name = "barButtonItem55";
            this.barButtonItem55.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btn_gorunumsakla
            // 
            this.btn_gorunumsakla.Caption = "Sadece geçerli kullanıcı için otomatik dosyaya";
            this.btn_gorunumsakla.Id = 89;
            this.btn_gorunumsakla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btn_gorunumsakla.ImageOptions.SvgImage")));
            this.btn_gorunumsakla.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.btn_gorunumsakla.Name = "btn_gorunumsakla";
            this.btn_gorunumsakla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btn_gorunumsakla_ItemClick);
            // 
            // barButtonItem56
            // 
            this.barButtonItem56.Caption = "Varsayılana geri dön";
            this.barButtonItem56.Id = 68;
            this.barButtonItem56.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem56.ImageOptions.SvgImage")));
            this.barButtonItem56.Name = "barButtonItem56";
            this.barButtonItem56.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem57
            // 
            this.barButtonItem57.Caption = "Kayıt Hikayesi";
            this.barButtonItem57.Id = 69;
            this.barButtonItem57.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem57.ImageOptions.SvgImage")));
            this.barButtonItem57.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.barButtonItem57.Name = "barButtonItem57";
            this.barButtonItem57.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem58
            // 
            this.barButtonItem58.Caption = "Detaya Gir";
            this.barButtonItem58.Id = 81;
            this.barButtonItem58.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem58.ImageOptions.SvgImage")));
            this.barButtonItem58.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.barButtonItem58.Name = "barButtonItem58";
            this.barButtonItem58.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem59
            // 
            this.barButtonItem59.Id = 70;
            this.barButtonItem59.Name = "barButtonItem59";
            // 
            // barButtonItem61
            // 
            this.barButtonItem61.Caption = "Tüm alanlar";
            this.barButtonItem61.Id = 71;
            this.barButtonItem61.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem61.ImageOptions.SvgImage")));
            this.barButtonItem61.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T));
            this.barButtonItem61.Name = "barButtonItem61";
            this.barButtonItem61.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem62
            // 
            this.barButtonItem62.Caption = "Yardımcı tablo";
            this.barButtonItem62.Id = 72;
            this.barButtonItem62.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem62.ImageOptions.SvgImage")));
            this.barButtonItem62.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.barButtonItem62.Name = "barButtonItem62";
            this.barButtonItem62.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem63
            // 
            this.barButtonItem63.Caption = "Yaz-boz tahtası";
            this.barButtonItem63.Id = 73;
            this.barButtonItem63.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem63.ImageOptions.SvgImage")));
            this.barButtonItem63.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y));
            this.barButtonItem63.Name = "barButtonItem63";
            this.barButtonItem63.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem64
            // 
            this.barButtonItem64.Caption = "Ekli dosyalar";
            this.barButtonItem64.Id = 74;
            this.barButtonItem64.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem64.ImageOptions.SvgImage")));
            this.barButtonItem64.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.barButtonItem64.Name = "barButtonItem64";
            this.barButtonItem64.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem65
            // 
            this.barButtonItem65.Caption = "Önceki";
            this.barButtonItem65.Id = 76;
            this.barButtonItem65.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem65.ImageOptions.SvgImage")));
            this.barButtonItem65.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.barButtonItem65.Name = "barButtonItem65";
            this.barButtonItem65.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem66
            // 
            this.barButtonItem66.Caption = "Sonraki";
            this.barButtonItem66.Id = 75;
            this.barButtonItem66.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem66.ImageOptions.SvgImage")));
            this.barButtonItem66.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.barButtonItem66.Name = "barButtonItem66";
            this.barButtonItem66.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnyazdirma
            // 
            this.btnyazdirma.Caption = "Yazdır";
            this.btnyazdirma.Id = 77;
            this.btnyazdirma.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyazdirma.ImageOptions.SvgImage")));
            this.btnyazdirma.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.btnyazdirma.Name = "btnyazdirma";
            this.btnyazdirma.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem68
            // 
            this.barButtonItem68.Caption = "Baskı önizleme";
            this.barButtonItem68.Id = 78;
            this.barButtonItem68.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem68.ImageOptions.SvgImage")));
            this.barButtonItem68.Name = "barButtonItem68";
            this.barButtonItem68.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem69
            // 
            this.barButtonItem69.Caption = "Baskı dizaynı";
            this.barButtonItem69.Id = 79;
            this.barButtonItem69.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem69.ImageOptions.SvgImage")));
            this.barButtonItem69.Name = "barButtonItem69";
            this.barButtonItem69.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem70
            // 
            this.barButtonItem70.Caption = "Sayfa ayarları";
            this.barButtonItem70.Id = 80;
            this.barButtonItem70.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem70.ImageOptions.SvgImage")));
            this.barButtonItem70.Name = "barButtonItem70";
            this.barButtonItem70.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem10),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem13)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // barSubItem10
            // 
            this.barSubItem10.Caption = "Görünüm";
            this.barSubItem10.Id = 0;
            this.barSubItem10.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem71),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMenuShowFooter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem73),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_kolonagoregruplama),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem11),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_Filtresatiri),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem12),
            new DevExpress.XtraBars.LinkPersistInfo(this.btntumunu_ac),
            new DevExpress.XtraBars.LinkPersistInfo(this.btntumunu_kapat),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem84),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnfiltreyikaldir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem89),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem43),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem16),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnmenu_cikis)});
            this.barSubItem10.Name = "barSubItem10";
            // 
            // barButtonItem71
            // 
            this.barButtonItem71.Caption = "Yenile";
            this.barButtonItem71.Id = 2;
            this.barButtonItem71.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem71.ImageOptions.SvgImage")));
            this.barButtonItem71.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.barButtonItem71.Name = "barButtonItem71";
            // 
            // btnMenuShowFooter
            // 
            this.btnMenuShowFooter.Caption = "Dip Toplam";
            this.btnMenuShowFooter.Id = 88;
            this.btnMenuShowFooter.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMenuShowFooter.ImageOptions.SvgImage")));
            this.btnMenuShowFooter.Name = "btnMenuShowFooter";
            this.btnMenuShowFooter.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.ShowFooter);
            // 
            // barButtonItem73
            // 
            this.barButtonItem73.Caption = "Sadece seçili olanları topla";
            this.barButtonItem73.Id = 11;
            this.barButtonItem73.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem73.ImageOptions.SvgImage")));
            this.barButtonItem73.Name = "barButtonItem73";
            this.barButtonItem73.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnmenu_kolonagoregruplama
            // 
            this.btnmenu_kolonagoregruplama.Caption = "Kolonlara göre gruplama";
            this.btnmenu_kolonagoregruplama.Id = 4;
            this.btnmenu_kolonagoregruplama.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_kolonagoregruplama.ImageOptions.SvgImage")));
            this.btnmenu_kolonagoregruplama.Name = "btnmenu_kolonagoregruplama";
            this.btnmenu_kolonagoregruplama.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_kolonagoregruplama_ItemClick);
            // 
            // barSubItem11
            // 
            this.barSubItem11.Caption = "Filtre";
            this.barSubItem11.Id = 23;
            this.barSubItem11.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnfiltregoster),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem76),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem77)});
            this.barSubItem11.Name = "barSubItem11";
            // 
            // btnfiltregoster
            // 
            this.btnfiltregoster.Caption = "Her zaman görünür";
            this.btnfiltregoster.Id = 24;
            this.btnfiltregoster.Name = "btnfiltregoster";
            this.btnfiltregoster.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnfiltregoster_ItemClick);
            // 
            // barButtonItem76
            // 
            this.barButtonItem76.Caption = "Sadece filtre varsa görünür";
            this.barButtonItem76.Id = 25;
            this.barButtonItem76.Name = "barButtonItem76";
            this.barButtonItem76.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem77
            // 
            this.barButtonItem77.Caption = "Hiç bir zaman görünmez";
            this.barButtonItem77.Id = 26;
            this.barButtonItem77.Name = "barButtonItem77";
            this.barButtonItem77.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnmenu_Filtresatiri
            // 
            this.btnmenu_Filtresatiri.Caption = "Filtre satırı";
            this.btnmenu_Filtresatiri.Id = 6;
            this.btnmenu_Filtresatiri.Name = "btnmenu_Filtresatiri";
            this.btnmenu_Filtresatiri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_Filtresatiri_ItemClick);
            // 
            // barSubItem12
            // 
            this.barSubItem12.Caption = "Grup alt toplamları";
            this.barSubItem12.Id = 28;
            this.barSubItem12.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem79),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem80),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem81)});
            this.barSubItem12.Name = "barSubItem12";
            this.barSubItem12.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem79
            // 
            this.barButtonItem79.Caption = "Görünmesin";
            this.barButtonItem79.Id = 29;
            this.barButtonItem79.Name = "barButtonItem79";
            this.barButtonItem79.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem80
            // 
            this.barButtonItem80.Caption = "Grup açıkken görünsün";
            this.barButtonItem80.Id = 30;
            this.barButtonItem80.Name = "barButtonItem80";
            this.barButtonItem80.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem81
            // 
            this.barButtonItem81.Caption = "Herzaman görünsün";
            this.barButtonItem81.Id = 31;
            this.barButtonItem81.Name = "barButtonItem81";
            this.barButtonItem81.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btntumunu_ac
            // 
            this.btntumunu_ac.Caption = "Tümünü aç";
            this.btntumunu_ac.Id = 9;
            this.btntumunu_ac.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntumunu_ac.ImageOptions.SvgImage")));
            this.btntumunu_ac.Name = "btntumunu_ac";
            this.btntumunu_ac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunu_ac_ItemClick);
            // 
            // btntumunu_kapat
            // 
            this.btntumunu_kapat.Caption = "Tümünü kapat";
            this.btntumunu_kapat.Id = 8;
            this.btntumunu_kapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntumunu_kapat.ImageOptions.SvgImage")));
            this.btntumunu_kapat.Name = "btntumunu_kapat";
            this.btntumunu_kapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunu_kapat_ItemClick);
            // 
            // barButtonItem84
            // 
            this.barButtonItem84.Caption = "Seçili olan satırları filtrele";
            this.barButtonItem84.Id = 10;
            this.barButtonItem84.Name = "barButtonItem84";
            this.barButtonItem84.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnfiltreyikaldir
            // 
            this.btnfiltreyikaldir.Caption = "Filtreyi kaldır";
            this.btnfiltreyikaldir.Id = 12;
            this.btnfiltreyikaldir.Name = "btnfiltreyikaldir";
            this.btnfiltreyikaldir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnfiltreyikaldir_ItemClick);
            // 
            // barButtonItem89
            // 
            this.barButtonItem89.Caption = "Renk kriterleri";
            this.barButtonItem89.Id = 16;
            this.barButtonItem89.Name = "barButtonItem89";
            this.barButtonItem89.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem13
            // 
            this.barSubItem13.Caption = "Rapor";
            this.barSubItem13.Id = 56;
            this.barSubItem13.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem90),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem91),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem92),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem93)});
            this.barSubItem13.Name = "barSubItem13";
            this.barSubItem13.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem90
            // 
            this.barButtonItem90.Caption = "Rapor tasarımı";
            this.barButtonItem90.Id = 57;
            this.barButtonItem90.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem90.ImageOptions.SvgImage")));
            this.barButtonItem90.Name = "barButtonItem90";
            // 
            // barButtonItem91
            // 
            this.barButtonItem91.Caption = "Rapor dökümü";
            this.barButtonItem91.Id = 58;
            this.barButtonItem91.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem91.ImageOptions.SvgImage")));
            this.barButtonItem91.Name = "barButtonItem91";
            // 
            // barButtonItem92
            // 
            this.barButtonItem92.Caption = "Standart rapor döküm";
            this.barButtonItem92.Id = 59;
            this.barButtonItem92.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem92.ImageOptions.SvgImage")));
            this.barButtonItem92.Name = "barButtonItem92";
            // 
            // barButtonItem93
            // 
            this.barButtonItem93.Caption = "Rapor döküm özellikleri";
            this.barButtonItem93.Id = 60;
            this.barButtonItem93.Name = "barButtonItem93";
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl2.Location = new System.Drawing.Point(0, 0);
            this.barDockControl2.Manager = this.barManager2;
            this.barDockControl2.Size = new System.Drawing.Size(877, 45);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl3.Location = new System.Drawing.Point(0, 439);
            this.barDockControl3.Manager = this.barManager2;
            this.barDockControl3.Size = new System.Drawing.Size(877, 0);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(877, 45);
            this.barDockControl4.Manager = this.barManager2;
            this.barDockControl4.Size = new System.Drawing.Size(0, 394);
            // 
            // btnmenu_diptoplami
            // 
            this.btnmenu_diptoplami.Id = 91;
            this.btnmenu_diptoplami.Name = "btnmenu_diptoplami";
            // 
            // barButtonItem94
            // 
            this.barButtonItem94.Caption = "Filtre";
            this.barButtonItem94.Id = 5;
            this.barButtonItem94.Name = "barButtonItem94";
            // 
            // barButtonItem86
            // 
            this.barButtonItem86.Caption = "Tablo sorgusunu göster";
            this.barButtonItem86.Id = 13;
            this.barButtonItem86.Name = "barButtonItem86";
            // 
            // barButtonItem87
            // 
            this.barButtonItem87.Caption = "Tabloyu küp formunda göster";
            this.barButtonItem87.Id = 14;
            this.barButtonItem87.Name = "barButtonItem87";
            // 
            // barButtonItem88
            // 
            this.barButtonItem88.Caption = "Seçili satırın görünmeyen değerlerini bilgi olarak göster";
            this.barButtonItem88.Id = 15;
            this.barButtonItem88.Name = "barButtonItem88";
            // 
            // barButtonItem95
            // 
            this.barButtonItem95.Caption = "Sadece geçerli kullanıcı için otomatik dosyaya";
            this.barButtonItem95.Id = 67;
            this.barButtonItem95.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem95.ImageOptions.SvgImage")));
            this.barButtonItem95.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.barButtonItem95.Name = "barButtonItem95";
            // 
            // btnchk_gorunumsakla
            // 
            this.btnchk_gorunumsakla.Caption = "Sadece geçerli kullanıcı için otomatik dosyaya";
            this.btnchk_gorunumsakla.Id = 85;
            this.btnchk_gorunumsakla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnchk_gorunumsakla.ImageOptions.SvgImage")));
            this.btnchk_gorunumsakla.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.btnchk_gorunumsakla.Name = "btnchk_gorunumsakla";
            this.btnchk_gorunumsakla.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnchk_gorunumsakla_CheckedChanged);
            // 
            // barCheckItem2
            // 
            this.barCheckItem2.Caption = "Dip Toplam";
            this.barCheckItem2.Id = 90;
            this.barCheckItem2.Name = "barCheckItem2";
            // 
            // UC_RaporSablon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl2);
            this.Name = "UC_RaporSablon";
            this.Size = new System.Drawing.Size(877, 439);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarSubItem btnmenu_gorunumsakla;
        private DevExpress.XtraBars.BarButtonItem btnmenu_sadecegecerlikullanici;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarButtonItem btnmenu_aktarimozellikleri;
        private DevExpress.XtraBars.BarButtonItem btnmenu_xmlaktarim;
        private DevExpress.XtraBars.BarButtonItem btnmenu_txtaktarim;
        private DevExpress.XtraBars.BarButtonItem btnmenu_htmlaktarim;
        private DevExpress.XtraBars.BarButtonItem btnmenu_excel_xls;
        private DevExpress.XtraBars.BarButtonItem btnmenu_excel_xlsx;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem btnmenu_kapat;
        private DevExpress.XtraBars.BarButtonItem btnmenu_varsayilanadon;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private DevExpress.XtraBars.BarSubItem btnmenu_otomatikdosyasil;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarSubItem btnmenu_gorunumyukle;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarButtonItem btnmenu_yazdir;
        private DevExpress.XtraBars.BarButtonItem btnmenu_baskionizleme;
        private DevExpress.XtraBars.BarButtonItem btnmenu_baskidizayn;
        private DevExpress.XtraBars.BarButtonItem btnmenu_sayfaAyari;
        private DevExpress.XtraBars.BarButtonItem btnmenu_uygungenislik;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem54;
        private DevExpress.XtraBars.BarButtonItem btndiptoplam;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraBars.BarCheckItem btnchkdiptoplam;
        private DevExpress.XtraBars.BarCheckItem btnchkgroup;
        private DevExpress.XtraBars.BarButtonItem btntumunuac;
        private DevExpress.XtraBars.BarButtonItem btntumunukapat;
        private DevExpress.XtraBars.BarButtonItem btnenuygungenislik;
        private DevExpress.XtraBars.BarCheckItem btnchkgorunumsakla;
        private DevExpress.XtraBars.BarButtonItem btnvarsayilan;
        private DevExpress.XtraBars.BarButtonItem btnkayithikayesi;
        private DevExpress.XtraBars.BarButtonItem btndetayagir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem60;
        private DevExpress.XtraBars.BarButtonItem btntumalanlar;
        private DevExpress.XtraBars.BarButtonItem btnyardimcitablo;
        private DevExpress.XtraBars.BarButtonItem btnyazboz;
        private DevExpress.XtraBars.BarButtonItem btneklidosya;
        private DevExpress.XtraBars.BarButtonItem btnonceki;
        private DevExpress.XtraBars.BarButtonItem btnsonraki;
        private DevExpress.XtraBars.BarButtonItem btnyazdir;
        private DevExpress.XtraBars.BarButtonItem btnbaskionizleme;
        private DevExpress.XtraBars.BarButtonItem btnbaskidizayn;
        private DevExpress.XtraBars.BarButtonItem btnsayfaayari;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnmenu_yenile;
        private DevExpress.XtraBars.BarButtonItem btnmenu_diptoplam;
        private DevExpress.XtraBars.BarButtonItem btnmenu_secilitopla;
        private DevExpress.XtraBars.BarButtonItem btnmenu_kolonagoregrupla;
        private DevExpress.XtraBars.BarSubItem btnmenu_filtre;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarButtonItem btnmenu_filtresatir;
        private DevExpress.XtraBars.BarSubItem btnmenu_grupaltToplam;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        private DevExpress.XtraBars.BarButtonItem btnmenu_tumunuac;
        private DevExpress.XtraBars.BarButtonItem btnmenu_tumunukapat;
        private DevExpress.XtraBars.BarButtonItem btnmenu_secilifiltre;
        private DevExpress.XtraBars.BarButtonItem btnmenu_filtreyikaldir;
        private DevExpress.XtraBars.BarButtonItem btnmenu_tablosorgusu;
        private DevExpress.XtraBars.BarButtonItem btnmenu_kupformundagoster;
        private DevExpress.XtraBars.BarButtonItem btnmenu_secilisatirgorunmeyendeger;
        private DevExpress.XtraBars.BarButtonItem btnmenu_renkfiltre;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarButtonItem btnmenu_raportasarim;
        private DevExpress.XtraBars.BarButtonItem btnmenu_rapordokum;
        private DevExpress.XtraBars.BarButtonItem btnmenu_standartrapor;
        private DevExpress.XtraBars.BarButtonItem btnmenu_raporozellikleri;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem btngorunumsakla;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarDockControl barDockControl1;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem51;
        private DevExpress.XtraBars.BarCheckItem btnShortShowFooter;
        private DevExpress.XtraBars.BarCheckItem btnchk_Group;
        private DevExpress.XtraBars.BarButtonItem btn_tumunuac;
        private DevExpress.XtraBars.BarButtonItem btn_tumunukapat;
        private DevExpress.XtraBars.BarButtonItem barButtonItem55;
        private DevExpress.XtraBars.BarCheckItem btnchk_gorunumsakla;
        private DevExpress.XtraBars.BarButtonItem barButtonItem56;
        private DevExpress.XtraBars.BarButtonItem barButtonItem57;
        private DevExpress.XtraBars.BarButtonItem barButtonItem58;
        private DevExpress.XtraBars.BarButtonItem barButtonItem59;
        private DevExpress.XtraBars.BarButtonItem barButtonItem61;
        private DevExpress.XtraBars.BarButtonItem barButtonItem62;
        private DevExpress.XtraBars.BarButtonItem barButtonItem63;
        private DevExpress.XtraBars.BarButtonItem barButtonItem64;
        private DevExpress.XtraBars.BarButtonItem barButtonItem65;
        private DevExpress.XtraBars.BarButtonItem barButtonItem66;
        private DevExpress.XtraBars.BarButtonItem btnyazdirma;
        private DevExpress.XtraBars.BarButtonItem barButtonItem68;
        private DevExpress.XtraBars.BarButtonItem barButtonItem69;
        private DevExpress.XtraBars.BarButtonItem barButtonItem70;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem barSubItem10;
        private DevExpress.XtraBars.BarButtonItem barButtonItem71;
        private DevExpress.XtraBars.BarButtonItem btnmenu_diptoplami;
        private DevExpress.XtraBars.BarButtonItem barButtonItem73;
        private DevExpress.XtraBars.BarButtonItem btnmenu_kolonagoregruplama;
        private DevExpress.XtraBars.BarSubItem barSubItem11;
        private DevExpress.XtraBars.BarButtonItem btnfiltregoster;
        private DevExpress.XtraBars.BarButtonItem barButtonItem76;
        private DevExpress.XtraBars.BarButtonItem barButtonItem77;
        private DevExpress.XtraBars.BarButtonItem btnmenu_Filtresatiri;
        private DevExpress.XtraBars.BarSubItem barSubItem12;
        private DevExpress.XtraBars.BarButtonItem barButtonItem79;
        private DevExpress.XtraBars.BarButtonItem barButtonItem80;
        private DevExpress.XtraBars.BarButtonItem barButtonItem81;
        private DevExpress.XtraBars.BarButtonItem btntumunu_ac;
        private DevExpress.XtraBars.BarButtonItem btntumunu_kapat;
        private DevExpress.XtraBars.BarButtonItem barButtonItem84;
        private DevExpress.XtraBars.BarButtonItem btnfiltreyikaldir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem86;
        private DevExpress.XtraBars.BarButtonItem barButtonItem87;
        private DevExpress.XtraBars.BarButtonItem barButtonItem88;
        private DevExpress.XtraBars.BarButtonItem barButtonItem89;
        private DevExpress.XtraBars.BarButtonItem barButtonItem43;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem btnmenu_sadecegecerlikullanicikaydet;
        private DevExpress.XtraBars.BarButtonItem btnmenu_tumkullanicikaydet;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarSubItem barSubItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem38;
        private DevExpress.XtraBars.BarButtonItem barButtonItem37;
        private DevExpress.XtraBars.BarButtonItem barButtonItem28;
        private DevExpress.XtraBars.BarSubItem barSubItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem21;
        private DevExpress.XtraBars.BarButtonItem barButtonItem20;
        private DevExpress.XtraBars.BarButtonItem barButtonItem16;
        private DevExpress.XtraBars.BarButtonItem btnmenu_cikis;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem btnmenuexcelxlsx;
        private DevExpress.XtraBars.BarButtonItem btnmenuexcelxls;
        private DevExpress.XtraBars.BarButtonItem btnmenuaktarhtml;
        private DevExpress.XtraBars.BarButtonItem btnmenuaktartxt;
        private DevExpress.XtraBars.BarButtonItem btnmenuaktarxml;
        private DevExpress.XtraBars.BarButtonItem barButtonItem9;
        private DevExpress.XtraBars.BarSubItem barSubItem6;
        private DevExpress.XtraBars.BarButtonItem btnMenu_yazdirma;
        private DevExpress.XtraBars.BarButtonItem barButtonItem40;
        private DevExpress.XtraBars.BarButtonItem barButtonItem41;
        private DevExpress.XtraBars.BarButtonItem barButtonItem42;
        private DevExpress.XtraBars.BarSubItem barSubItem13;
        private DevExpress.XtraBars.BarButtonItem barButtonItem90;
        private DevExpress.XtraBars.BarButtonItem barButtonItem91;
        private DevExpress.XtraBars.BarButtonItem barButtonItem92;
        private DevExpress.XtraBars.BarButtonItem barButtonItem93;
        private DevExpress.XtraBars.BarDockControl barDockControl2;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
        private DevExpress.XtraBars.BarDockControl barDockControl4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem94;
        private DevExpress.XtraBars.BarButtonItem barButtonItem50;
        private DevExpress.XtraBars.BarButtonItem barButtonItem49;
        private DevExpress.XtraBars.BarButtonItem barButtonItem48;
        private DevExpress.XtraBars.BarButtonItem barButtonItem47;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem46;
        private DevExpress.XtraBars.BarButtonItem barButtonItem45;
        private DevExpress.XtraBars.BarButtonItem barButtonItem44;
        private DevExpress.XtraBars.BarButtonItem barButtonItem95;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem3;
        private DevExpress.XtraBars.BarButtonItem btnmenuaktarcsv;
        private DevExpress.XtraBars.BarButtonItem btnmenuaktarpdf;
        private DevExpress.XtraBars.BarCheckItem btnMenuShowFooter;
        private DevExpress.XtraBars.BarButtonItem btn_gorunumsakla;
        private DevExpress.XtraBars.BarCheckItem barCheckItem2;
    }
}
