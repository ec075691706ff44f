namespace BririLix.UserControl
{
    partial class UC_RaporAltBilgi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_RaporAltBilgi));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnlistele = new DevExpress.XtraBars.BarButtonItem();
            this.btnchkdiptoplam = new DevExpress.XtraBars.BarCheckItem();
            this.btnchkgroup = new DevExpress.XtraBars.BarCheckItem();
            this.btntumunuac = new DevExpress.XtraBars.BarButtonItem();
            this.btntumunukapat = new DevExpress.XtraBars.BarButtonItem();
            this.btnenuygungenislik = new DevExpress.XtraBars.BarButtonItem();
            this.btnchkgorunumsakla = new DevExpress.XtraBars.BarCheckItem();
            this.btnvarsayilan = new DevExpress.XtraBars.BarButtonItem();
            this.btnkayithikayesi = new DevExpress.XtraBars.BarButtonItem();
            this.btndetayagir = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem60 = new DevExpress.XtraBars.BarButtonItem();
            this.btntumalanlar = new DevExpress.XtraBars.BarButtonItem();
            this.btnyardimcitablo = new DevExpress.XtraBars.BarButtonItem();
            this.btnyazboz = new DevExpress.XtraBars.BarButtonItem();
            this.btneklidosya = new DevExpress.XtraBars.BarButtonItem();
            this.btnonceki = new DevExpress.XtraBars.BarButtonItem();
            this.btnsonraki = new DevExpress.XtraBars.BarButtonItem();
            this.btnyazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnbaskionizleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnbaskidizayn = new DevExpress.XtraBars.BarButtonItem();
            this.btnsayfaayari = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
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
            this.btnmenu_uygungenislik = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_gorunumsakla = new DevExpress.XtraBars.BarSubItem();
            this.btnmenu_sadecegecerlikullanici = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem29 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem30 = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_gorunumyukle = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem31 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem32 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem33 = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_otomatikdosyasil = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem34 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem35 = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_varsayilanadon = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_kapat = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem7 = new DevExpress.XtraBars.BarSubItem();
            this.btnmenu_excel_xlsx = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_excel_xls = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_htmlaktarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_txtaktarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_xmlaktarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_aktarimozellikleri = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem8 = new DevExpress.XtraBars.BarSubItem();
            this.btnmenu_yazdir = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_baskionizleme = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_baskidizayn = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_sayfaAyari = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem9 = new DevExpress.XtraBars.BarSubItem();
            this.btnmenu_raportasarim = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_rapordokum = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_standartrapor = new DevExpress.XtraBars.BarButtonItem();
            this.btnmenu_raporozellikleri = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem17 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem18 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barButtonItem36 = new DevExpress.XtraBars.BarButtonItem();
            this.btndiptoplam = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.btngorunumsakla = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItem2 = new DevExpress.XtraBars.BarToggleSwitchItem();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2});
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
            this.btnchkgorunumsakla});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 86;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnlistele),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnchkdiptoplam),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnchkgroup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btntumunuac),
            new DevExpress.XtraBars.LinkPersistInfo(this.btntumunukapat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnenuygungenislik),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnchkgorunumsakla),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnvarsayilan),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnkayithikayesi),
            new DevExpress.XtraBars.LinkPersistInfo(this.btndetayagir),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem60),
            new DevExpress.XtraBars.LinkPersistInfo(this.btntumalanlar),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnyardimcitablo),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnyazboz),
            new DevExpress.XtraBars.LinkPersistInfo(this.btneklidosya),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnonceki),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnsonraki),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnyazdir),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnbaskionizleme),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnbaskidizayn),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnsayfaayari)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DrawDragBorder = false;
            this.bar1.Text = "Tools";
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
            // btnchkdiptoplam
            // 
            this.btnchkdiptoplam.Caption = "Dip Toplam";
            this.btnchkdiptoplam.Id = 83;
            this.btnchkdiptoplam.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnchkdiptoplam.ImageOptions.SvgImage")));
            this.btnchkdiptoplam.Name = "btnchkdiptoplam";
            this.btnchkdiptoplam.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnchkdiptoplam_CheckedChanged);
            // 
            // btnchkgroup
            // 
            this.btnchkgroup.Caption = "Kolonlara Göre Gruplama";
            this.btnchkgroup.Id = 84;
            this.btnchkgroup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnchkgroup.ImageOptions.SvgImage")));
            this.btnchkgroup.Name = "btnchkgroup";
            this.btnchkgroup.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnchkgroup_CheckedChanged);
            // 
            // btntumunuac
            // 
            this.btntumunuac.Caption = "Tümünü ac";
            this.btntumunuac.Id = 63;
            this.btntumunuac.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntumunuac.ImageOptions.SvgImage")));
            this.btntumunuac.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.btntumunuac.Name = "btntumunuac";
            this.btntumunuac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunuac_ItemClick);
            // 
            // btntumunukapat
            // 
            this.btntumunukapat.Caption = "Tümünü kapat";
            this.btntumunukapat.Id = 65;
            this.btntumunukapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btntumunukapat.ImageOptions.SvgImage")));
            this.btntumunukapat.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.btntumunukapat.Name = "btntumunukapat";
            this.btntumunukapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumunukapat_ItemClick);
            // 
            // btnenuygungenislik
            // 
            this.btnenuygungenislik.Caption = "En uygun kolon genişliği";
            this.btnenuygungenislik.Id = 66;
            this.btnenuygungenislik.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnenuygungenislik.ImageOptions.SvgImage")));
            this.btnenuygungenislik.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.btnenuygungenislik.Name = "btnenuygungenislik";
            // 
            // btnchkgorunumsakla
            // 
            this.btnchkgorunumsakla.Caption = "Sadece geçerli kullanıcı için otomatik dosyaya";
            this.btnchkgorunumsakla.Id = 85;
            this.btnchkgorunumsakla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnchkgorunumsakla.ImageOptions.SvgImage")));
            this.btnchkgorunumsakla.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.btnchkgorunumsakla.Name = "btnchkgorunumsakla";
            this.btnchkgorunumsakla.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnchkgorunumsakla_CheckedChanged);
            // 
            // btnvarsayilan
            // 
            this.btnvarsayilan.Caption = "Varsayılana geri dön";
            this.btnvarsayilan.Id = 68;
            this.btnvarsayilan.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnvarsayilan.ImageOptions.SvgImage")));
            this.btnvarsayilan.Name = "btnvarsayilan";
            this.btnvarsayilan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnvarsayilan_ItemClick);
            // 
            // btnkayithikayesi
            // 
            this.btnkayithikayesi.Caption = "Kayıt Hikayesi";
            this.btnkayithikayesi.Id = 69;
            this.btnkayithikayesi.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnkayithikayesi.ImageOptions.SvgImage")));
            this.btnkayithikayesi.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.btnkayithikayesi.Name = "btnkayithikayesi";
            this.btnkayithikayesi.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnkayithikayesi_ItemClick);
            // 
            // btndetayagir
            // 
            this.btndetayagir.Caption = "Detaya Gir";
            this.btndetayagir.Id = 81;
            this.btndetayagir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btndetayagir.ImageOptions.SvgImage")));
            this.btndetayagir.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.K));
            this.btndetayagir.Name = "btndetayagir";
            this.btndetayagir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndetayagir_ItemClick);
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
            this.btntumalanlar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btntumalanlar_ItemClick);
            // 
            // btnyardimcitablo
            // 
            this.btnyardimcitablo.Caption = "Yardımcı tablo";
            this.btnyardimcitablo.Id = 72;
            this.btnyardimcitablo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyardimcitablo.ImageOptions.SvgImage")));
            this.btnyardimcitablo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.btnyardimcitablo.Name = "btnyardimcitablo";
            this.btnyardimcitablo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyardimcitablo_ItemClick);
            // 
            // btnyazboz
            // 
            this.btnyazboz.Caption = "Yaz-boz tahtası";
            this.btnyazboz.Id = 73;
            this.btnyazboz.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyazboz.ImageOptions.SvgImage")));
            this.btnyazboz.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y));
            this.btnyazboz.Name = "btnyazboz";
            this.btnyazboz.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyazboz_ItemClick);
            // 
            // btneklidosya
            // 
            this.btneklidosya.Caption = "Ekli dosyalar";
            this.btneklidosya.Id = 74;
            this.btneklidosya.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btneklidosya.ImageOptions.SvgImage")));
            this.btneklidosya.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.btneklidosya.Name = "btneklidosya";
            this.btneklidosya.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btneklidosya_ItemClick);
            // 
            // btnonceki
            // 
            this.btnonceki.Caption = "Önceki";
            this.btnonceki.Id = 76;
            this.btnonceki.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnonceki.ImageOptions.SvgImage")));
            this.btnonceki.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.btnonceki.Name = "btnonceki";
            this.btnonceki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnonceki_ItemClick);
            // 
            // btnsonraki
            // 
            this.btnsonraki.Caption = "Sonraki";
            this.btnsonraki.Id = 75;
            this.btnsonraki.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsonraki.ImageOptions.SvgImage")));
            this.btnsonraki.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.btnsonraki.Name = "btnsonraki";
            this.btnsonraki.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsonraki_ItemClick);
            // 
            // btnyazdir
            // 
            this.btnyazdir.Caption = "Yazdır";
            this.btnyazdir.Id = 77;
            this.btnyazdir.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnyazdir.ImageOptions.SvgImage")));
            this.btnyazdir.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.btnyazdir.Name = "btnyazdir";
            this.btnyazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnyazdir_ItemClick);
            // 
            // btnbaskionizleme
            // 
            this.btnbaskionizleme.Caption = "Baskı önizleme";
            this.btnbaskionizleme.Id = 78;
            this.btnbaskionizleme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnbaskionizleme.ImageOptions.SvgImage")));
            this.btnbaskionizleme.Name = "btnbaskionizleme";
            this.btnbaskionizleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnbaskionizleme_ItemClick);
            // 
            // btnbaskidizayn
            // 
            this.btnbaskidizayn.Caption = "Baskı dizaynı";
            this.btnbaskidizayn.Id = 79;
            this.btnbaskidizayn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnbaskidizayn.ImageOptions.SvgImage")));
            this.btnbaskidizayn.Name = "btnbaskidizayn";
            this.btnbaskidizayn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnbaskidizayn_ItemClick);
            // 
            // btnsayfaayari
            // 
            this.btnsayfaayari.Caption = "Sayfa ayarları";
            this.btnsayfaayari.Id = 80;
            this.btnsayfaayari.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnsayfaayari.ImageOptions.SvgImage")));
            this.btnsayfaayari.Name = "btnsayfaayari";
            this.btnsayfaayari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnsayfaayari_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem7),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem8),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem9)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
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
            this.btnmenu_yenile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_yenile_ItemClick);
            // 
            // btnmenu_diptoplam
            // 
            this.btnmenu_diptoplam.Caption = "Dip Toplam";
            this.btnmenu_diptoplam.Id = 3;
            this.btnmenu_diptoplam.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_diptoplam.ImageOptions.SvgImage")));
            this.btnmenu_diptoplam.Name = "btnmenu_diptoplam";
            this.btnmenu_diptoplam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_diptoplam_ItemClick);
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
            this.btnmenu_kolonagoregrupla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_kolonagoregrupla_ItemClick);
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
            this.btnmenu_tumunuac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_tumunuac_ItemClick);
            // 
            // btnmenu_tumunukapat
            // 
            this.btnmenu_tumunukapat.Caption = "Tümünü kapat";
            this.btnmenu_tumunukapat.Id = 8;
            this.btnmenu_tumunukapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_tumunukapat.ImageOptions.SvgImage")));
            this.btnmenu_tumunukapat.Name = "btnmenu_tumunukapat";
            this.btnmenu_tumunukapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_tumunukapat_ItemClick);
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
            // btnmenu_uygungenislik
            // 
            this.btnmenu_uygungenislik.Caption = "En uygun kolon genişliği";
            this.btnmenu_uygungenislik.Id = 17;
            this.btnmenu_uygungenislik.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_uygungenislik.ImageOptions.SvgImage")));
            this.btnmenu_uygungenislik.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
            this.btnmenu_uygungenislik.Name = "btnmenu_uygungenislik";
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
            this.btnmenu_gorunumsakla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_gorunumsakla_ItemClick);
            // 
            // btnmenu_sadecegecerlikullanici
            // 
            this.btnmenu_sadecegecerlikullanici.Caption = "Sadece geçerli kullanıcı için otomatik dosyaya Alt + S";
            this.btnmenu_sadecegecerlikullanici.Id = 33;
            this.btnmenu_sadecegecerlikullanici.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_sadecegecerlikullanici.ImageOptions.SvgImage")));
            this.btnmenu_sadecegecerlikullanici.Name = "btnmenu_sadecegecerlikullanici";
            this.btnmenu_sadecegecerlikullanici.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_sadecegecerlikullanici_ItemClick);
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
            // barButtonItem31
            // 
            this.barButtonItem31.Caption = "Geçerli kullanıcı için otomatik dosyadan";
            this.barButtonItem31.Id = 37;
            this.barButtonItem31.Name = "barButtonItem31";
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "Tüm kullanıcılar için otomatik dosyadan";
            this.barButtonItem32.Id = 38;
            this.barButtonItem32.Name = "barButtonItem32";
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "Görünüm dosyası seçimi";
            this.barButtonItem33.Id = 39;
            this.barButtonItem33.Name = "barButtonItem33";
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
            // barButtonItem34
            // 
            this.barButtonItem34.Caption = "Geçerli kullanıcı için varolan otomatik dosyayı sil";
            this.barButtonItem34.Id = 41;
            this.barButtonItem34.Name = "barButtonItem34";
            // 
            // barButtonItem35
            // 
            this.barButtonItem35.Caption = "Tüm kullanıcılar için varolan otomatik dosyayı sil";
            this.barButtonItem35.Id = 42;
            this.barButtonItem35.Name = "barButtonItem35";
            // 
            // btnmenu_varsayilanadon
            // 
            this.btnmenu_varsayilanadon.Caption = "Varsayılana geri dön";
            this.btnmenu_varsayilanadon.Id = 21;
            this.btnmenu_varsayilanadon.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_varsayilanadon.ImageOptions.SvgImage")));
            this.btnmenu_varsayilanadon.Name = "btnmenu_varsayilanadon";
            this.btnmenu_varsayilanadon.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_varsayilanadon_ItemClick);
            // 
            // btnmenu_kapat
            // 
            this.btnmenu_kapat.Caption = "Kapat";
            this.btnmenu_kapat.Id = 22;
            this.btnmenu_kapat.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_kapat.ImageOptions.SvgImage")));
            this.btnmenu_kapat.Name = "btnmenu_kapat";
            this.btnmenu_kapat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_kapat_ItemClick);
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
            // btnmenu_excel_xlsx
            // 
            this.btnmenu_excel_xlsx.Caption = "MS Excele aktar(*.xlsx)";
            this.btnmenu_excel_xlsx.Id = 45;
            this.btnmenu_excel_xlsx.Name = "btnmenu_excel_xlsx";
            this.btnmenu_excel_xlsx.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_excel_xlsx_ItemClick);
            // 
            // btnmenu_excel_xls
            // 
            this.btnmenu_excel_xls.Caption = "MS Excele aktar(*.xls)";
            this.btnmenu_excel_xls.Id = 46;
            this.btnmenu_excel_xls.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_excel_xls.ImageOptions.SvgImage")));
            this.btnmenu_excel_xls.Name = "btnmenu_excel_xls";
            this.btnmenu_excel_xls.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_excel_xls_ItemClick);
            // 
            // btnmenu_htmlaktarim
            // 
            this.btnmenu_htmlaktarim.Caption = "Web sayfasına aktar(*.html)";
            this.btnmenu_htmlaktarim.Id = 47;
            this.btnmenu_htmlaktarim.Name = "btnmenu_htmlaktarim";
            this.btnmenu_htmlaktarim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_htmlaktarim_ItemClick);
            // 
            // btnmenu_txtaktarim
            // 
            this.btnmenu_txtaktarim.Caption = "Yazı biçiminde aktar(*.txt)";
            this.btnmenu_txtaktarim.Id = 48;
            this.btnmenu_txtaktarim.Name = "btnmenu_txtaktarim";
            this.btnmenu_txtaktarim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_txtaktarim_ItemClick);
            // 
            // btnmenu_xmlaktarim
            // 
            this.btnmenu_xmlaktarim.Caption = "XML belgesine aktar(*.xml)";
            this.btnmenu_xmlaktarim.Id = 49;
            this.btnmenu_xmlaktarim.Name = "btnmenu_xmlaktarim";
            this.btnmenu_xmlaktarim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_xmlaktarim_ItemClick);
            // 
            // btnmenu_aktarimozellikleri
            // 
            this.btnmenu_aktarimozellikleri.Caption = "Aktarım özellikleri";
            this.btnmenu_aktarimozellikleri.Id = 50;
            this.btnmenu_aktarimozellikleri.Name = "btnmenu_aktarimozellikleri";
            this.btnmenu_aktarimozellikleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_aktarimozellikleri_ItemClick);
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
            this.btnmenu_yazdir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_yazdir_ItemClick);
            // 
            // btnmenu_baskionizleme
            // 
            this.btnmenu_baskionizleme.Caption = "Baskı önizleme";
            this.btnmenu_baskionizleme.Id = 53;
            this.btnmenu_baskionizleme.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_baskionizleme.ImageOptions.SvgImage")));
            this.btnmenu_baskionizleme.Name = "btnmenu_baskionizleme";
            this.btnmenu_baskionizleme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_baskionizleme_ItemClick);
            // 
            // btnmenu_baskidizayn
            // 
            this.btnmenu_baskidizayn.Caption = "Baskı dizaynı";
            this.btnmenu_baskidizayn.Id = 54;
            this.btnmenu_baskidizayn.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_baskidizayn.ImageOptions.SvgImage")));
            this.btnmenu_baskidizayn.Name = "btnmenu_baskidizayn";
            this.btnmenu_baskidizayn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_baskidizayn_ItemClick);
            // 
            // btnmenu_sayfaAyari
            // 
            this.btnmenu_sayfaAyari.Caption = "Sayfa ayarları";
            this.btnmenu_sayfaAyari.Id = 55;
            this.btnmenu_sayfaAyari.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_sayfaAyari.ImageOptions.SvgImage")));
            this.btnmenu_sayfaAyari.Name = "btnmenu_sayfaAyari";
            this.btnmenu_sayfaAyari.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_sayfaAyari_ItemClick);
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
            this.btnmenu_raportasarim.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_raportasarim_ItemClick);
            // 
            // btnmenu_rapordokum
            // 
            this.btnmenu_rapordokum.Caption = "Rapor dökümü";
            this.btnmenu_rapordokum.Id = 58;
            this.btnmenu_rapordokum.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_rapordokum.ImageOptions.SvgImage")));
            this.btnmenu_rapordokum.Name = "btnmenu_rapordokum";
            this.btnmenu_rapordokum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_rapordokum_ItemClick);
            // 
            // btnmenu_standartrapor
            // 
            this.btnmenu_standartrapor.Caption = "Standart rapor döküm";
            this.btnmenu_standartrapor.Id = 59;
            this.btnmenu_standartrapor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnmenu_standartrapor.ImageOptions.SvgImage")));
            this.btnmenu_standartrapor.Name = "btnmenu_standartrapor";
            this.btnmenu_standartrapor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_standartrapor_ItemClick);
            // 
            // btnmenu_raporozellikleri
            // 
            this.btnmenu_raporozellikleri.Caption = "Rapor döküm özellikleri";
            this.btnmenu_raporozellikleri.Id = 60;
            this.btnmenu_raporozellikleri.Name = "btnmenu_raporozellikleri";
            this.btnmenu_raporozellikleri.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnmenu_raporozellikleri_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlTop.Size = new System.Drawing.Size(1039, 56);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 58);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlBottom.Size = new System.Drawing.Size(1039, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 56);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 2);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1039, 56);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 2);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Filtre";
            this.barButtonItem4.Id = 5;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "Grup alt toplamları";
            this.barButtonItem6.Id = 7;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "Görünüm sakla";
            this.barButtonItem17.Id = 18;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "Görünüm yükle";
            this.barButtonItem18.Id = 19;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "Otomatik dosya sil";
            this.barButtonItem19.Id = 20;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barToggleSwitchItem1
            // 
            this.barToggleSwitchItem1.Caption = "barToggleSwitchItem1";
            this.barToggleSwitchItem1.Id = 27;
            this.barToggleSwitchItem1.Name = "barToggleSwitchItem1";
            // 
            // barButtonItem36
            // 
            this.barButtonItem36.Caption = "Aktarım";
            this.barButtonItem36.Id = 43;
            this.barButtonItem36.Name = "barButtonItem36";
            // 
            // btndiptoplam
            // 
            this.btndiptoplam.Caption = "Dip toplam";
            this.btndiptoplam.Id = 61;
            this.btndiptoplam.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btndiptoplam.ImageOptions.SvgImage")));
            this.btndiptoplam.Name = "btndiptoplam";
            this.btndiptoplam.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btndiptoplam_ItemClick);
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "Tümünü aç";
            this.barButtonItem54.Id = 64;
            this.barButtonItem54.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem54.ImageOptions.SvgImage")));
            this.barButtonItem54.Name = "barButtonItem54";
            // 
            // btngorunumsakla
            // 
            this.btngorunumsakla.Caption = "Sadece geçerli kullanıcı için otomatik dosyaya";
            this.btngorunumsakla.Id = 67;
            this.btngorunumsakla.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btngorunumsakla.ImageOptions.SvgImage")));
            this.btngorunumsakla.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.btngorunumsakla.Name = "btngorunumsakla";
            this.btngorunumsakla.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btngorunumsakla_ItemClick);
            // 
            // barToggleSwitchItem2
            // 
            this.barToggleSwitchItem2.Caption = "barToggleSwitchItem2";
            this.barToggleSwitchItem2.Id = 82;
            this.barToggleSwitchItem2.Name = "barToggleSwitchItem2";
            // 
            // UC_RaporAltBilgi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "UC_RaporAltBilgi";
            this.Size = new System.Drawing.Size(1039, 58);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnlistele;
        private DevExpress.XtraBars.BarButtonItem btnmenu_yenile;
        private DevExpress.XtraBars.BarButtonItem btnmenu_diptoplam;
        private DevExpress.XtraBars.BarButtonItem btnmenu_secilitopla;
        private DevExpress.XtraBars.BarButtonItem btnmenu_kolonagoregrupla;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem btnmenu_filtresatir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.BarButtonItem btnmenu_tumunuac;
        private DevExpress.XtraBars.BarButtonItem btnmenu_tumunukapat;
        private DevExpress.XtraBars.BarButtonItem btnmenu_secilifiltre;
        private DevExpress.XtraBars.BarButtonItem btnmenu_filtreyikaldir;
        private DevExpress.XtraBars.BarButtonItem btnmenu_tablosorgusu;
        private DevExpress.XtraBars.BarButtonItem btnmenu_kupformundagoster;
        private DevExpress.XtraBars.BarButtonItem btnmenu_secilisatirgorunmeyendeger;
        private DevExpress.XtraBars.BarButtonItem btnmenu_renkfiltre;
        private DevExpress.XtraBars.BarButtonItem btnmenu_uygungenislik;
        private DevExpress.XtraBars.BarButtonItem barButtonItem17;
        private DevExpress.XtraBars.BarButtonItem barButtonItem18;
        private DevExpress.XtraBars.BarButtonItem barButtonItem19;
        private DevExpress.XtraBars.BarButtonItem btnmenu_varsayilanadon;
        private DevExpress.XtraBars.BarButtonItem btnmenu_kapat;
        private DevExpress.XtraBars.BarSubItem btnmenu_filtre;
        private DevExpress.XtraBars.BarButtonItem barButtonItem22;
        private DevExpress.XtraBars.BarButtonItem barButtonItem23;
        private DevExpress.XtraBars.BarButtonItem barButtonItem24;
        private DevExpress.XtraBars.BarSubItem btnmenu_grupaltToplam;
        private DevExpress.XtraBars.BarButtonItem barButtonItem25;
        private DevExpress.XtraBars.BarButtonItem barButtonItem26;
        private DevExpress.XtraBars.BarButtonItem barButtonItem27;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem1;
        private DevExpress.XtraBars.BarSubItem btnmenu_gorunumsakla;
        private DevExpress.XtraBars.BarButtonItem btnmenu_sadecegecerlikullanici;
        private DevExpress.XtraBars.BarButtonItem barButtonItem29;
        private DevExpress.XtraBars.BarButtonItem barButtonItem30;
        private DevExpress.XtraBars.BarSubItem btnmenu_gorunumyukle;
        private DevExpress.XtraBars.BarButtonItem barButtonItem31;
        private DevExpress.XtraBars.BarButtonItem barButtonItem32;
        private DevExpress.XtraBars.BarButtonItem barButtonItem33;
        private DevExpress.XtraBars.BarSubItem btnmenu_otomatikdosyasil;
        private DevExpress.XtraBars.BarButtonItem barButtonItem34;
        private DevExpress.XtraBars.BarButtonItem barButtonItem35;
        private DevExpress.XtraBars.BarSubItem barSubItem7;
        private DevExpress.XtraBars.BarButtonItem btnmenu_excel_xlsx;
        private DevExpress.XtraBars.BarButtonItem btnmenu_excel_xls;
        private DevExpress.XtraBars.BarButtonItem btnmenu_htmlaktarim;
        private DevExpress.XtraBars.BarButtonItem btnmenu_txtaktarim;
        private DevExpress.XtraBars.BarButtonItem btnmenu_xmlaktarim;
        private DevExpress.XtraBars.BarButtonItem btnmenu_aktarimozellikleri;
        private DevExpress.XtraBars.BarButtonItem barButtonItem36;
        private DevExpress.XtraBars.BarSubItem barSubItem8;
        private DevExpress.XtraBars.BarButtonItem btnmenu_yazdir;
        private DevExpress.XtraBars.BarButtonItem btnmenu_baskionizleme;
        private DevExpress.XtraBars.BarButtonItem btnmenu_baskidizayn;
        private DevExpress.XtraBars.BarButtonItem btnmenu_sayfaAyari;
        private DevExpress.XtraBars.BarSubItem barSubItem9;
        private DevExpress.XtraBars.BarButtonItem btnmenu_raportasarim;
        private DevExpress.XtraBars.BarButtonItem btnmenu_rapordokum;
        private DevExpress.XtraBars.BarButtonItem btnmenu_standartrapor;
        private DevExpress.XtraBars.BarButtonItem btnmenu_raporozellikleri;
        private DevExpress.XtraBars.BarButtonItem btndiptoplam;
        private DevExpress.XtraBars.BarButtonItem barButtonItem54;
        private DevExpress.XtraBars.BarButtonItem btntumunuac;
        private DevExpress.XtraBars.BarButtonItem btntumunukapat;
        private DevExpress.XtraBars.BarButtonItem btnenuygungenislik;
        private DevExpress.XtraBars.BarButtonItem btngorunumsakla;
        private DevExpress.XtraBars.BarButtonItem btnvarsayilan;
        private DevExpress.XtraBars.BarButtonItem btnkayithikayesi;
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
        private DevExpress.XtraBars.BarButtonItem btndetayagir;
        private DevExpress.XtraBars.BarCheckItem btnchkdiptoplam;
        private DevExpress.XtraBars.BarToggleSwitchItem barToggleSwitchItem2;
        private DevExpress.XtraBars.BarCheckItem btnchkgroup;
        private DevExpress.XtraBars.BarCheckItem btnchkgorunumsakla;
    }
}
