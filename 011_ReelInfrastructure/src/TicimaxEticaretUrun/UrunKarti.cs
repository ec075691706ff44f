namespace Reel.Infrastructure.TicimaxEticaretUrun {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunKarti", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class UrunKarti : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdwordsAciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdwordsKategoriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdwordsTipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> AktifPazaryeriListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AnaKategoriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnaKategoriIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AramaAnahtarKelimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AsortiGrupIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DuzenleyenKullaniciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime EklemeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EkleyenKullaniciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntegrasyonIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunKartiEtiket> EtiketlerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FBStoreGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FirsatUrunuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HediyeIpucuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlgiliUrunResimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndirimliFiyatOzellikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndirimliFiyatOzellikStok1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndirimliFiyatOzellikStok2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime IndirimliFiyatOzellikTarih1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime IndirimliFiyatOzellikTarih2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KapasiteField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> KategorilerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ListedeGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaksTaksitSayisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarkaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MarkaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceAktif2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceAktif3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceAktif4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceAktif5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MarketPlaceGrupAyar MarketPlaceGrup1AyarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MarketPlaceGrupAyar MarketPlaceGrup2AyarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MarketPlaceGrupAyar MarketPlaceGrup3AyarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MarketPlaceGrupAyar MarketPlaceGrup4AyarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MarketPlaceGrupAyar MarketPlaceGrup5AyarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Ulke MenseiUlkeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobilBedenTablosu MobilBedenTablosuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobilOzelAlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OnYaziField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OzelAlan1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OzelAlan2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OzelAlan3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OzelAlan4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OzelAlan5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PuanDegerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PuanKullanimiIptalAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RenkKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> ResimlerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SatisBirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoAnahtarKelimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoNoFollowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoNoIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoSayfaAciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoSayfaBaslikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SepetteUcretsizKargoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TahminiTeslimSuresiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TahminiTeslimSuresiAyniGunField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TahminiTeslimSuresiGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TahminiTeslimSuresiTarihField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TakimKampanyaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TakimUrunField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TedarikciIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TedarikciKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TedarikciKodu2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TedarikciKomisyonOraniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TeknikDetayGrupIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunKartiTeknikDetay> TeknikDetaylarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ToplamStokAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TumVaryasyonlarStokDusurField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UcretsizKargoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunAdediKademeDegerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunAdediMinimumDegerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunAdediOndalikliSayiGirilebilirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunAdediVarsayilanDegerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunKapidaOdemeYasakliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunSayfaAdresiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeAlimMaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeAlimMinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Varyasyon> VaryasyonlarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VergiIstisnaKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VitrinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VitrinSiraSabitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> YasakliOdemeTipleriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime YayinTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool YeniUrunField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string YonlendirmeAdresiField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Aciklama {
            get {
                return this.AciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.AciklamaField, value) != true)) {
                    this.AciklamaField = value;
                    this.RaisePropertyChanged("Aciklama");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdwordsAciklama {
            get {
                return this.AdwordsAciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.AdwordsAciklamaField, value) != true)) {
                    this.AdwordsAciklamaField = value;
                    this.RaisePropertyChanged("AdwordsAciklama");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdwordsKategori {
            get {
                return this.AdwordsKategoriField;
            }
            set {
                if ((object.ReferenceEquals(this.AdwordsKategoriField, value) != true)) {
                    this.AdwordsKategoriField = value;
                    this.RaisePropertyChanged("AdwordsKategori");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdwordsTip {
            get {
                return this.AdwordsTipField;
            }
            set {
                if ((object.ReferenceEquals(this.AdwordsTipField, value) != true)) {
                    this.AdwordsTipField = value;
                    this.RaisePropertyChanged("AdwordsTip");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Aktif {
            get {
                return this.AktifField;
            }
            set {
                if ((this.AktifField.Equals(value) != true)) {
                    this.AktifField = value;
                    this.RaisePropertyChanged("Aktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> AktifPazaryeriList {
            get {
                return this.AktifPazaryeriListField;
            }
            set {
                if ((object.ReferenceEquals(this.AktifPazaryeriListField, value) != true)) {
                    this.AktifPazaryeriListField = value;
                    this.RaisePropertyChanged("AktifPazaryeriList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnaKategori {
            get {
                return this.AnaKategoriField;
            }
            set {
                if ((object.ReferenceEquals(this.AnaKategoriField, value) != true)) {
                    this.AnaKategoriField = value;
                    this.RaisePropertyChanged("AnaKategori");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnaKategoriID {
            get {
                return this.AnaKategoriIDField;
            }
            set {
                if ((this.AnaKategoriIDField.Equals(value) != true)) {
                    this.AnaKategoriIDField = value;
                    this.RaisePropertyChanged("AnaKategoriID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AramaAnahtarKelime {
            get {
                return this.AramaAnahtarKelimeField;
            }
            set {
                if ((object.ReferenceEquals(this.AramaAnahtarKelimeField, value) != true)) {
                    this.AramaAnahtarKelimeField = value;
                    this.RaisePropertyChanged("AramaAnahtarKelime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AsortiGrupID {
            get {
                return this.AsortiGrupIDField;
            }
            set {
                if ((this.AsortiGrupIDField.Equals(value) != true)) {
                    this.AsortiGrupIDField = value;
                    this.RaisePropertyChanged("AsortiGrupID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DuzenleyenKullanici {
            get {
                return this.DuzenleyenKullaniciField;
            }
            set {
                if ((this.DuzenleyenKullaniciField.Equals(value) != true)) {
                    this.DuzenleyenKullaniciField = value;
                    this.RaisePropertyChanged("DuzenleyenKullanici");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EklemeTarihi {
            get {
                return this.EklemeTarihiField;
            }
            set {
                if ((this.EklemeTarihiField.Equals(value) != true)) {
                    this.EklemeTarihiField = value;
                    this.RaisePropertyChanged("EklemeTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EkleyenKullanici {
            get {
                return this.EkleyenKullaniciField;
            }
            set {
                if ((this.EkleyenKullaniciField.Equals(value) != true)) {
                    this.EkleyenKullaniciField = value;
                    this.RaisePropertyChanged("EkleyenKullanici");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntegrasyonID {
            get {
                return this.EntegrasyonIDField;
            }
            set {
                if ((object.ReferenceEquals(this.EntegrasyonIDField, value) != true)) {
                    this.EntegrasyonIDField = value;
                    this.RaisePropertyChanged("EntegrasyonID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunKartiEtiket> Etiketler {
            get {
                return this.EtiketlerField;
            }
            set {
                if ((object.ReferenceEquals(this.EtiketlerField, value) != true)) {
                    this.EtiketlerField = value;
                    this.RaisePropertyChanged("Etiketler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FBStoreGoster {
            get {
                return this.FBStoreGosterField;
            }
            set {
                if ((this.FBStoreGosterField.Equals(value) != true)) {
                    this.FBStoreGosterField = value;
                    this.RaisePropertyChanged("FBStoreGoster");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FirsatUrunu {
            get {
                return this.FirsatUrunuField;
            }
            set {
                if ((this.FirsatUrunuField.Equals(value) != true)) {
                    this.FirsatUrunuField = value;
                    this.RaisePropertyChanged("FirsatUrunu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HediyeIpucu {
            get {
                return this.HediyeIpucuField;
            }
            set {
                if ((this.HediyeIpucuField.Equals(value) != true)) {
                    this.HediyeIpucuField = value;
                    this.RaisePropertyChanged("HediyeIpucu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IlgiliUrunResim {
            get {
                return this.IlgiliUrunResimField;
            }
            set {
                if ((object.ReferenceEquals(this.IlgiliUrunResimField, value) != true)) {
                    this.IlgiliUrunResimField = value;
                    this.RaisePropertyChanged("IlgiliUrunResim");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IndirimliFiyatOzellik {
            get {
                return this.IndirimliFiyatOzellikField;
            }
            set {
                if ((this.IndirimliFiyatOzellikField.Equals(value) != true)) {
                    this.IndirimliFiyatOzellikField = value;
                    this.RaisePropertyChanged("IndirimliFiyatOzellik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IndirimliFiyatOzellikStok1 {
            get {
                return this.IndirimliFiyatOzellikStok1Field;
            }
            set {
                if ((this.IndirimliFiyatOzellikStok1Field.Equals(value) != true)) {
                    this.IndirimliFiyatOzellikStok1Field = value;
                    this.RaisePropertyChanged("IndirimliFiyatOzellikStok1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IndirimliFiyatOzellikStok2 {
            get {
                return this.IndirimliFiyatOzellikStok2Field;
            }
            set {
                if ((this.IndirimliFiyatOzellikStok2Field.Equals(value) != true)) {
                    this.IndirimliFiyatOzellikStok2Field = value;
                    this.RaisePropertyChanged("IndirimliFiyatOzellikStok2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime IndirimliFiyatOzellikTarih1 {
            get {
                return this.IndirimliFiyatOzellikTarih1Field;
            }
            set {
                if ((this.IndirimliFiyatOzellikTarih1Field.Equals(value) != true)) {
                    this.IndirimliFiyatOzellikTarih1Field = value;
                    this.RaisePropertyChanged("IndirimliFiyatOzellikTarih1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime IndirimliFiyatOzellikTarih2 {
            get {
                return this.IndirimliFiyatOzellikTarih2Field;
            }
            set {
                if ((this.IndirimliFiyatOzellikTarih2Field.Equals(value) != true)) {
                    this.IndirimliFiyatOzellikTarih2Field = value;
                    this.RaisePropertyChanged("IndirimliFiyatOzellikTarih2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Kapasite {
            get {
                return this.KapasiteField;
            }
            set {
                if ((this.KapasiteField.Equals(value) != true)) {
                    this.KapasiteField = value;
                    this.RaisePropertyChanged("Kapasite");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KargoTipi {
            get {
                return this.KargoTipiField;
            }
            set {
                if ((this.KargoTipiField.Equals(value) != true)) {
                    this.KargoTipiField = value;
                    this.RaisePropertyChanged("KargoTipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> Kategoriler {
            get {
                return this.KategorilerField;
            }
            set {
                if ((object.ReferenceEquals(this.KategorilerField, value) != true)) {
                    this.KategorilerField = value;
                    this.RaisePropertyChanged("Kategoriler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ListedeGoster {
            get {
                return this.ListedeGosterField;
            }
            set {
                if ((this.ListedeGosterField.Equals(value) != true)) {
                    this.ListedeGosterField = value;
                    this.RaisePropertyChanged("ListedeGoster");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaksTaksitSayisi {
            get {
                return this.MaksTaksitSayisiField;
            }
            set {
                if ((this.MaksTaksitSayisiField.Equals(value) != true)) {
                    this.MaksTaksitSayisiField = value;
                    this.RaisePropertyChanged("MaksTaksitSayisi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Marka {
            get {
                return this.MarkaField;
            }
            set {
                if ((object.ReferenceEquals(this.MarkaField, value) != true)) {
                    this.MarkaField = value;
                    this.RaisePropertyChanged("Marka");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MarkaID {
            get {
                return this.MarkaIDField;
            }
            set {
                if ((this.MarkaIDField.Equals(value) != true)) {
                    this.MarkaIDField = value;
                    this.RaisePropertyChanged("MarkaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceAktif {
            get {
                return this.MarketPlaceAktifField;
            }
            set {
                if ((this.MarketPlaceAktifField.Equals(value) != true)) {
                    this.MarketPlaceAktifField = value;
                    this.RaisePropertyChanged("MarketPlaceAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceAktif2 {
            get {
                return this.MarketPlaceAktif2Field;
            }
            set {
                if ((this.MarketPlaceAktif2Field.Equals(value) != true)) {
                    this.MarketPlaceAktif2Field = value;
                    this.RaisePropertyChanged("MarketPlaceAktif2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceAktif3 {
            get {
                return this.MarketPlaceAktif3Field;
            }
            set {
                if ((this.MarketPlaceAktif3Field.Equals(value) != true)) {
                    this.MarketPlaceAktif3Field = value;
                    this.RaisePropertyChanged("MarketPlaceAktif3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceAktif4 {
            get {
                return this.MarketPlaceAktif4Field;
            }
            set {
                if ((this.MarketPlaceAktif4Field.Equals(value) != true)) {
                    this.MarketPlaceAktif4Field = value;
                    this.RaisePropertyChanged("MarketPlaceAktif4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceAktif5 {
            get {
                return this.MarketPlaceAktif5Field;
            }
            set {
                if ((this.MarketPlaceAktif5Field.Equals(value) != true)) {
                    this.MarketPlaceAktif5Field = value;
                    this.RaisePropertyChanged("MarketPlaceAktif5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MarketPlaceGrupAyar MarketPlaceGrup1Ayar {
            get {
                return this.MarketPlaceGrup1AyarField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketPlaceGrup1AyarField, value) != true)) {
                    this.MarketPlaceGrup1AyarField = value;
                    this.RaisePropertyChanged("MarketPlaceGrup1Ayar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MarketPlaceGrupAyar MarketPlaceGrup2Ayar {
            get {
                return this.MarketPlaceGrup2AyarField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketPlaceGrup2AyarField, value) != true)) {
                    this.MarketPlaceGrup2AyarField = value;
                    this.RaisePropertyChanged("MarketPlaceGrup2Ayar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MarketPlaceGrupAyar MarketPlaceGrup3Ayar {
            get {
                return this.MarketPlaceGrup3AyarField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketPlaceGrup3AyarField, value) != true)) {
                    this.MarketPlaceGrup3AyarField = value;
                    this.RaisePropertyChanged("MarketPlaceGrup3Ayar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MarketPlaceGrupAyar MarketPlaceGrup4Ayar {
            get {
                return this.MarketPlaceGrup4AyarField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketPlaceGrup4AyarField, value) != true)) {
                    this.MarketPlaceGrup4AyarField = value;
                    this.RaisePropertyChanged("MarketPlaceGrup4Ayar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MarketPlaceGrupAyar MarketPlaceGrup5Ayar {
            get {
                return this.MarketPlaceGrup5AyarField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketPlaceGrup5AyarField, value) != true)) {
                    this.MarketPlaceGrup5AyarField = value;
                    this.RaisePropertyChanged("MarketPlaceGrup5Ayar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Ulke MenseiUlke {
            get {
                return this.MenseiUlkeField;
            }
            set {
                if ((object.ReferenceEquals(this.MenseiUlkeField, value) != true)) {
                    this.MenseiUlkeField = value;
                    this.RaisePropertyChanged("MenseiUlke");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobilBedenTablosu MobilBedenTablosu {
            get {
                return this.MobilBedenTablosuField;
            }
            set {
                if ((object.ReferenceEquals(this.MobilBedenTablosuField, value) != true)) {
                    this.MobilBedenTablosuField = value;
                    this.RaisePropertyChanged("MobilBedenTablosu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobilOzelAlan {
            get {
                return this.MobilOzelAlanField;
            }
            set {
                if ((object.ReferenceEquals(this.MobilOzelAlanField, value) != true)) {
                    this.MobilOzelAlanField = value;
                    this.RaisePropertyChanged("MobilOzelAlan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OnYazi {
            get {
                return this.OnYaziField;
            }
            set {
                if ((object.ReferenceEquals(this.OnYaziField, value) != true)) {
                    this.OnYaziField = value;
                    this.RaisePropertyChanged("OnYazi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OzelAlan1 {
            get {
                return this.OzelAlan1Field;
            }
            set {
                if ((object.ReferenceEquals(this.OzelAlan1Field, value) != true)) {
                    this.OzelAlan1Field = value;
                    this.RaisePropertyChanged("OzelAlan1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OzelAlan2 {
            get {
                return this.OzelAlan2Field;
            }
            set {
                if ((object.ReferenceEquals(this.OzelAlan2Field, value) != true)) {
                    this.OzelAlan2Field = value;
                    this.RaisePropertyChanged("OzelAlan2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OzelAlan3 {
            get {
                return this.OzelAlan3Field;
            }
            set {
                if ((object.ReferenceEquals(this.OzelAlan3Field, value) != true)) {
                    this.OzelAlan3Field = value;
                    this.RaisePropertyChanged("OzelAlan3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OzelAlan4 {
            get {
                return this.OzelAlan4Field;
            }
            set {
                if ((object.ReferenceEquals(this.OzelAlan4Field, value) != true)) {
                    this.OzelAlan4Field = value;
                    this.RaisePropertyChanged("OzelAlan4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OzelAlan5 {
            get {
                return this.OzelAlan5Field;
            }
            set {
                if ((object.ReferenceEquals(this.OzelAlan5Field, value) != true)) {
                    this.OzelAlan5Field = value;
                    this.RaisePropertyChanged("OzelAlan5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PuanDeger {
            get {
                return this.PuanDegerField;
            }
            set {
                if ((this.PuanDegerField.Equals(value) != true)) {
                    this.PuanDegerField = value;
                    this.RaisePropertyChanged("PuanDeger");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PuanKullanimiIptalAktif {
            get {
                return this.PuanKullanimiIptalAktifField;
            }
            set {
                if ((this.PuanKullanimiIptalAktifField.Equals(value) != true)) {
                    this.PuanKullanimiIptalAktifField = value;
                    this.RaisePropertyChanged("PuanKullanimiIptalAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RenkKodu {
            get {
                return this.RenkKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.RenkKoduField, value) != true)) {
                    this.RenkKoduField = value;
                    this.RaisePropertyChanged("RenkKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> Resimler {
            get {
                return this.ResimlerField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimlerField, value) != true)) {
                    this.ResimlerField = value;
                    this.RaisePropertyChanged("Resimler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SatisBirimi {
            get {
                return this.SatisBirimiField;
            }
            set {
                if ((object.ReferenceEquals(this.SatisBirimiField, value) != true)) {
                    this.SatisBirimiField = value;
                    this.RaisePropertyChanged("SatisBirimi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoAnahtarKelime {
            get {
                return this.SeoAnahtarKelimeField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoAnahtarKelimeField, value) != true)) {
                    this.SeoAnahtarKelimeField = value;
                    this.RaisePropertyChanged("SeoAnahtarKelime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoNoFollow {
            get {
                return this.SeoNoFollowField;
            }
            set {
                if ((this.SeoNoFollowField.Equals(value) != true)) {
                    this.SeoNoFollowField = value;
                    this.RaisePropertyChanged("SeoNoFollow");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoNoIndex {
            get {
                return this.SeoNoIndexField;
            }
            set {
                if ((this.SeoNoIndexField.Equals(value) != true)) {
                    this.SeoNoIndexField = value;
                    this.RaisePropertyChanged("SeoNoIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoSayfaAciklama {
            get {
                return this.SeoSayfaAciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoSayfaAciklamaField, value) != true)) {
                    this.SeoSayfaAciklamaField = value;
                    this.RaisePropertyChanged("SeoSayfaAciklama");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoSayfaBaslik {
            get {
                return this.SeoSayfaBaslikField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoSayfaBaslikField, value) != true)) {
                    this.SeoSayfaBaslikField = value;
                    this.RaisePropertyChanged("SeoSayfaBaslik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SepetteUcretsizKargo {
            get {
                return this.SepetteUcretsizKargoField;
            }
            set {
                if ((this.SepetteUcretsizKargoField.Equals(value) != true)) {
                    this.SepetteUcretsizKargoField = value;
                    this.RaisePropertyChanged("SepetteUcretsizKargo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sira {
            get {
                return this.SiraField;
            }
            set {
                if ((this.SiraField.Equals(value) != true)) {
                    this.SiraField = value;
                    this.RaisePropertyChanged("Sira");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TahminiTeslimSuresi {
            get {
                return this.TahminiTeslimSuresiField;
            }
            set {
                if ((this.TahminiTeslimSuresiField.Equals(value) != true)) {
                    this.TahminiTeslimSuresiField = value;
                    this.RaisePropertyChanged("TahminiTeslimSuresi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TahminiTeslimSuresiAyniGun {
            get {
                return this.TahminiTeslimSuresiAyniGunField;
            }
            set {
                if ((this.TahminiTeslimSuresiAyniGunField.Equals(value) != true)) {
                    this.TahminiTeslimSuresiAyniGunField = value;
                    this.RaisePropertyChanged("TahminiTeslimSuresiAyniGun");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TahminiTeslimSuresiGoster {
            get {
                return this.TahminiTeslimSuresiGosterField;
            }
            set {
                if ((this.TahminiTeslimSuresiGosterField.Equals(value) != true)) {
                    this.TahminiTeslimSuresiGosterField = value;
                    this.RaisePropertyChanged("TahminiTeslimSuresiGoster");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TahminiTeslimSuresiTarih {
            get {
                return this.TahminiTeslimSuresiTarihField;
            }
            set {
                if ((this.TahminiTeslimSuresiTarihField.Equals(value) != true)) {
                    this.TahminiTeslimSuresiTarihField = value;
                    this.RaisePropertyChanged("TahminiTeslimSuresiTarih");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TakimKampanyaId {
            get {
                return this.TakimKampanyaIdField;
            }
            set {
                if ((this.TakimKampanyaIdField.Equals(value) != true)) {
                    this.TakimKampanyaIdField = value;
                    this.RaisePropertyChanged("TakimKampanyaId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TakimUrun {
            get {
                return this.TakimUrunField;
            }
            set {
                if ((this.TakimUrunField.Equals(value) != true)) {
                    this.TakimUrunField = value;
                    this.RaisePropertyChanged("TakimUrun");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TedarikciID {
            get {
                return this.TedarikciIDField;
            }
            set {
                if ((this.TedarikciIDField.Equals(value) != true)) {
                    this.TedarikciIDField = value;
                    this.RaisePropertyChanged("TedarikciID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TedarikciKodu {
            get {
                return this.TedarikciKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.TedarikciKoduField, value) != true)) {
                    this.TedarikciKoduField = value;
                    this.RaisePropertyChanged("TedarikciKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TedarikciKodu2 {
            get {
                return this.TedarikciKodu2Field;
            }
            set {
                if ((object.ReferenceEquals(this.TedarikciKodu2Field, value) != true)) {
                    this.TedarikciKodu2Field = value;
                    this.RaisePropertyChanged("TedarikciKodu2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double TedarikciKomisyonOrani {
            get {
                return this.TedarikciKomisyonOraniField;
            }
            set {
                if ((this.TedarikciKomisyonOraniField.Equals(value) != true)) {
                    this.TedarikciKomisyonOraniField = value;
                    this.RaisePropertyChanged("TedarikciKomisyonOrani");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TeknikDetayGrupID {
            get {
                return this.TeknikDetayGrupIDField;
            }
            set {
                if ((this.TeknikDetayGrupIDField.Equals(value) != true)) {
                    this.TeknikDetayGrupIDField = value;
                    this.RaisePropertyChanged("TeknikDetayGrupID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunKartiTeknikDetay> TeknikDetaylar {
            get {
                return this.TeknikDetaylarField;
            }
            set {
                if ((object.ReferenceEquals(this.TeknikDetaylarField, value) != true)) {
                    this.TeknikDetaylarField = value;
                    this.RaisePropertyChanged("TeknikDetaylar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ToplamStokAdedi {
            get {
                return this.ToplamStokAdediField;
            }
            set {
                if ((this.ToplamStokAdediField.Equals(value) != true)) {
                    this.ToplamStokAdediField = value;
                    this.RaisePropertyChanged("ToplamStokAdedi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TumVaryasyonlarStokDusur {
            get {
                return this.TumVaryasyonlarStokDusurField;
            }
            set {
                if ((this.TumVaryasyonlarStokDusurField.Equals(value) != true)) {
                    this.TumVaryasyonlarStokDusurField = value;
                    this.RaisePropertyChanged("TumVaryasyonlarStokDusur");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UcretsizKargo {
            get {
                return this.UcretsizKargoField;
            }
            set {
                if ((this.UcretsizKargoField.Equals(value) != true)) {
                    this.UcretsizKargoField = value;
                    this.RaisePropertyChanged("UcretsizKargo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunAdediKademeDeger {
            get {
                return this.UrunAdediKademeDegerField;
            }
            set {
                if ((this.UrunAdediKademeDegerField.Equals(value) != true)) {
                    this.UrunAdediKademeDegerField = value;
                    this.RaisePropertyChanged("UrunAdediKademeDeger");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunAdediMinimumDeger {
            get {
                return this.UrunAdediMinimumDegerField;
            }
            set {
                if ((this.UrunAdediMinimumDegerField.Equals(value) != true)) {
                    this.UrunAdediMinimumDegerField = value;
                    this.RaisePropertyChanged("UrunAdediMinimumDeger");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunAdediOndalikliSayiGirilebilir {
            get {
                return this.UrunAdediOndalikliSayiGirilebilirField;
            }
            set {
                if ((this.UrunAdediOndalikliSayiGirilebilirField.Equals(value) != true)) {
                    this.UrunAdediOndalikliSayiGirilebilirField = value;
                    this.RaisePropertyChanged("UrunAdediOndalikliSayiGirilebilir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunAdediVarsayilanDeger {
            get {
                return this.UrunAdediVarsayilanDegerField;
            }
            set {
                if ((this.UrunAdediVarsayilanDegerField.Equals(value) != true)) {
                    this.UrunAdediVarsayilanDegerField = value;
                    this.RaisePropertyChanged("UrunAdediVarsayilanDeger");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunAdi {
            get {
                return this.UrunAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunAdiField, value) != true)) {
                    this.UrunAdiField = value;
                    this.RaisePropertyChanged("UrunAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunKapidaOdemeYasakli {
            get {
                return this.UrunKapidaOdemeYasakliField;
            }
            set {
                if ((this.UrunKapidaOdemeYasakliField.Equals(value) != true)) {
                    this.UrunKapidaOdemeYasakliField = value;
                    this.RaisePropertyChanged("UrunKapidaOdemeYasakli");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunSayfaAdresi {
            get {
                return this.UrunSayfaAdresiField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunSayfaAdresiField, value) != true)) {
                    this.UrunSayfaAdresiField = value;
                    this.RaisePropertyChanged("UrunSayfaAdresi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunTipi {
            get {
                return this.UrunTipiField;
            }
            set {
                if ((this.UrunTipiField.Equals(value) != true)) {
                    this.UrunTipiField = value;
                    this.RaisePropertyChanged("UrunTipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeAlimMax {
            get {
                return this.UyeAlimMaxField;
            }
            set {
                if ((this.UyeAlimMaxField.Equals(value) != true)) {
                    this.UyeAlimMaxField = value;
                    this.RaisePropertyChanged("UyeAlimMax");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeAlimMin {
            get {
                return this.UyeAlimMinField;
            }
            set {
                if ((this.UyeAlimMinField.Equals(value) != true)) {
                    this.UyeAlimMinField = value;
                    this.RaisePropertyChanged("UyeAlimMin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Varyasyon> Varyasyonlar {
            get {
                return this.VaryasyonlarField;
            }
            set {
                if ((object.ReferenceEquals(this.VaryasyonlarField, value) != true)) {
                    this.VaryasyonlarField = value;
                    this.RaisePropertyChanged("Varyasyonlar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VergiIstisnaKodu {
            get {
                return this.VergiIstisnaKoduField;
            }
            set {
                if ((this.VergiIstisnaKoduField.Equals(value) != true)) {
                    this.VergiIstisnaKoduField = value;
                    this.RaisePropertyChanged("VergiIstisnaKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Vitrin {
            get {
                return this.VitrinField;
            }
            set {
                if ((this.VitrinField.Equals(value) != true)) {
                    this.VitrinField = value;
                    this.RaisePropertyChanged("Vitrin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VitrinSiraSabit {
            get {
                return this.VitrinSiraSabitField;
            }
            set {
                if ((this.VitrinSiraSabitField.Equals(value) != true)) {
                    this.VitrinSiraSabitField = value;
                    this.RaisePropertyChanged("VitrinSiraSabit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> YasakliOdemeTipleri {
            get {
                return this.YasakliOdemeTipleriField;
            }
            set {
                if ((object.ReferenceEquals(this.YasakliOdemeTipleriField, value) != true)) {
                    this.YasakliOdemeTipleriField = value;
                    this.RaisePropertyChanged("YasakliOdemeTipleri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime YayinTarihi {
            get {
                return this.YayinTarihiField;
            }
            set {
                if ((this.YayinTarihiField.Equals(value) != true)) {
                    this.YayinTarihiField = value;
                    this.RaisePropertyChanged("YayinTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool YeniUrun {
            get {
                return this.YeniUrunField;
            }
            set {
                if ((this.YeniUrunField.Equals(value) != true)) {
                    this.YeniUrunField = value;
                    this.RaisePropertyChanged("YeniUrun");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string YonlendirmeAdresi {
            get {
                return this.YonlendirmeAdresiField;
            }
            set {
                if ((object.ReferenceEquals(this.YonlendirmeAdresiField, value) != true)) {
                    this.YonlendirmeAdresiField = value;
                    this.RaisePropertyChanged("YonlendirmeAdresi");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
