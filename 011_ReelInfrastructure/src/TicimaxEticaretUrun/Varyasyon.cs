namespace Reel.Infrastructure.TicimaxEticaretUrun {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Varyasyon", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class Varyasyon : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> AktifPazaryeriListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AlisFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BarkodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> BarkodlarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double DesiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double Desi2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DuzenleyenKullaniciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EkleyenKullaniciField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double EksiStokAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GtipKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimliFiyati9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IscilikAgirlikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IscilikParaBirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IscilikParaBirimiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IscilikParaBirimiKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KargoUcretiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> KategorilerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahil9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOraniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOrani9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KonsinyeStokAdediField;
        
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
        private System.Collections.Generic.List<VaryasyonOzellik> OzelliklerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParaBirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi10IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi11IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi12IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi13IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi14IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi15IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi16IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi17IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi18IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi19IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi1IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi20IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi2IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi3IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi4IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi5IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi6IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi7IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi8IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimi9IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ParaBirimiIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParaBirimiKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PiyasaFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> ResimlerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisFiyati9Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double StokAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime StokGuncellemeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StokKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TahminiTeslimSuresiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TahminiTeslimSuresiAyniGunField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TahminiTeslimSuresiGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TahminiTeslimSuresiTarihField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TedarikciKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TedarikciKodu2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TedarikciKomisyonOraniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpdateKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunAgirligiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunBarkod> UrunBarkodlarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunDerinlikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunGenislikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunKartiAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunYukseklikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeAlimMaxField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeAlimMinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat10Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat12Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat13Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat14Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat15Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat16Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat17Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat18Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat19Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat20Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat6Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat7Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat8Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UyeTipiFiyat9Field;
        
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
        public double AlisFiyati {
            get {
                return this.AlisFiyatiField;
            }
            set {
                if ((this.AlisFiyatiField.Equals(value) != true)) {
                    this.AlisFiyatiField = value;
                    this.RaisePropertyChanged("AlisFiyati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Barkod {
            get {
                return this.BarkodField;
            }
            set {
                if ((object.ReferenceEquals(this.BarkodField, value) != true)) {
                    this.BarkodField = value;
                    this.RaisePropertyChanged("Barkod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> Barkodlar {
            get {
                return this.BarkodlarField;
            }
            set {
                if ((object.ReferenceEquals(this.BarkodlarField, value) != true)) {
                    this.BarkodlarField = value;
                    this.RaisePropertyChanged("Barkodlar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Desi {
            get {
                return this.DesiField;
            }
            set {
                if ((this.DesiField.Equals(value) != true)) {
                    this.DesiField = value;
                    this.RaisePropertyChanged("Desi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Desi2 {
            get {
                return this.Desi2Field;
            }
            set {
                if ((this.Desi2Field.Equals(value) != true)) {
                    this.Desi2Field = value;
                    this.RaisePropertyChanged("Desi2");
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
        public double EksiStokAdedi {
            get {
                return this.EksiStokAdediField;
            }
            set {
                if ((this.EksiStokAdediField.Equals(value) != true)) {
                    this.EksiStokAdediField = value;
                    this.RaisePropertyChanged("EksiStokAdedi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GtipKodu {
            get {
                return this.GtipKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.GtipKoduField, value) != true)) {
                    this.GtipKoduField = value;
                    this.RaisePropertyChanged("GtipKodu");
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
        public double IndirimliFiyati {
            get {
                return this.IndirimliFiyatiField;
            }
            set {
                if ((this.IndirimliFiyatiField.Equals(value) != true)) {
                    this.IndirimliFiyatiField = value;
                    this.RaisePropertyChanged("IndirimliFiyati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati1 {
            get {
                return this.IndirimliFiyati1Field;
            }
            set {
                if ((this.IndirimliFiyati1Field.Equals(value) != true)) {
                    this.IndirimliFiyati1Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati10 {
            get {
                return this.IndirimliFiyati10Field;
            }
            set {
                if ((this.IndirimliFiyati10Field.Equals(value) != true)) {
                    this.IndirimliFiyati10Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati11 {
            get {
                return this.IndirimliFiyati11Field;
            }
            set {
                if ((this.IndirimliFiyati11Field.Equals(value) != true)) {
                    this.IndirimliFiyati11Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati12 {
            get {
                return this.IndirimliFiyati12Field;
            }
            set {
                if ((this.IndirimliFiyati12Field.Equals(value) != true)) {
                    this.IndirimliFiyati12Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati13 {
            get {
                return this.IndirimliFiyati13Field;
            }
            set {
                if ((this.IndirimliFiyati13Field.Equals(value) != true)) {
                    this.IndirimliFiyati13Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati14 {
            get {
                return this.IndirimliFiyati14Field;
            }
            set {
                if ((this.IndirimliFiyati14Field.Equals(value) != true)) {
                    this.IndirimliFiyati14Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati15 {
            get {
                return this.IndirimliFiyati15Field;
            }
            set {
                if ((this.IndirimliFiyati15Field.Equals(value) != true)) {
                    this.IndirimliFiyati15Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati16 {
            get {
                return this.IndirimliFiyati16Field;
            }
            set {
                if ((this.IndirimliFiyati16Field.Equals(value) != true)) {
                    this.IndirimliFiyati16Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati17 {
            get {
                return this.IndirimliFiyati17Field;
            }
            set {
                if ((this.IndirimliFiyati17Field.Equals(value) != true)) {
                    this.IndirimliFiyati17Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati18 {
            get {
                return this.IndirimliFiyati18Field;
            }
            set {
                if ((this.IndirimliFiyati18Field.Equals(value) != true)) {
                    this.IndirimliFiyati18Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati19 {
            get {
                return this.IndirimliFiyati19Field;
            }
            set {
                if ((this.IndirimliFiyati19Field.Equals(value) != true)) {
                    this.IndirimliFiyati19Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati2 {
            get {
                return this.IndirimliFiyati2Field;
            }
            set {
                if ((this.IndirimliFiyati2Field.Equals(value) != true)) {
                    this.IndirimliFiyati2Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati20 {
            get {
                return this.IndirimliFiyati20Field;
            }
            set {
                if ((this.IndirimliFiyati20Field.Equals(value) != true)) {
                    this.IndirimliFiyati20Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati3 {
            get {
                return this.IndirimliFiyati3Field;
            }
            set {
                if ((this.IndirimliFiyati3Field.Equals(value) != true)) {
                    this.IndirimliFiyati3Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati4 {
            get {
                return this.IndirimliFiyati4Field;
            }
            set {
                if ((this.IndirimliFiyati4Field.Equals(value) != true)) {
                    this.IndirimliFiyati4Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati5 {
            get {
                return this.IndirimliFiyati5Field;
            }
            set {
                if ((this.IndirimliFiyati5Field.Equals(value) != true)) {
                    this.IndirimliFiyati5Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati6 {
            get {
                return this.IndirimliFiyati6Field;
            }
            set {
                if ((this.IndirimliFiyati6Field.Equals(value) != true)) {
                    this.IndirimliFiyati6Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati7 {
            get {
                return this.IndirimliFiyati7Field;
            }
            set {
                if ((this.IndirimliFiyati7Field.Equals(value) != true)) {
                    this.IndirimliFiyati7Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati8 {
            get {
                return this.IndirimliFiyati8Field;
            }
            set {
                if ((this.IndirimliFiyati8Field.Equals(value) != true)) {
                    this.IndirimliFiyati8Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimliFiyati9 {
            get {
                return this.IndirimliFiyati9Field;
            }
            set {
                if ((this.IndirimliFiyati9Field.Equals(value) != true)) {
                    this.IndirimliFiyati9Field = value;
                    this.RaisePropertyChanged("IndirimliFiyati9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IscilikAgirlik {
            get {
                return this.IscilikAgirlikField;
            }
            set {
                if ((this.IscilikAgirlikField.Equals(value) != true)) {
                    this.IscilikAgirlikField = value;
                    this.RaisePropertyChanged("IscilikAgirlik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IscilikParaBirimi {
            get {
                return this.IscilikParaBirimiField;
            }
            set {
                if ((object.ReferenceEquals(this.IscilikParaBirimiField, value) != true)) {
                    this.IscilikParaBirimiField = value;
                    this.RaisePropertyChanged("IscilikParaBirimi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IscilikParaBirimiId {
            get {
                return this.IscilikParaBirimiIdField;
            }
            set {
                if ((this.IscilikParaBirimiIdField.Equals(value) != true)) {
                    this.IscilikParaBirimiIdField = value;
                    this.RaisePropertyChanged("IscilikParaBirimiId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IscilikParaBirimiKodu {
            get {
                return this.IscilikParaBirimiKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.IscilikParaBirimiKoduField, value) != true)) {
                    this.IscilikParaBirimiKoduField = value;
                    this.RaisePropertyChanged("IscilikParaBirimiKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KargoUcreti {
            get {
                return this.KargoUcretiField;
            }
            set {
                if ((this.KargoUcretiField.Equals(value) != true)) {
                    this.KargoUcretiField = value;
                    this.RaisePropertyChanged("KargoUcreti");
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
        public bool KdvDahil {
            get {
                return this.KdvDahilField;
            }
            set {
                if ((this.KdvDahilField.Equals(value) != true)) {
                    this.KdvDahilField = value;
                    this.RaisePropertyChanged("KdvDahil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil1 {
            get {
                return this.KdvDahil1Field;
            }
            set {
                if ((this.KdvDahil1Field.Equals(value) != true)) {
                    this.KdvDahil1Field = value;
                    this.RaisePropertyChanged("KdvDahil1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil10 {
            get {
                return this.KdvDahil10Field;
            }
            set {
                if ((this.KdvDahil10Field.Equals(value) != true)) {
                    this.KdvDahil10Field = value;
                    this.RaisePropertyChanged("KdvDahil10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil11 {
            get {
                return this.KdvDahil11Field;
            }
            set {
                if ((this.KdvDahil11Field.Equals(value) != true)) {
                    this.KdvDahil11Field = value;
                    this.RaisePropertyChanged("KdvDahil11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil12 {
            get {
                return this.KdvDahil12Field;
            }
            set {
                if ((this.KdvDahil12Field.Equals(value) != true)) {
                    this.KdvDahil12Field = value;
                    this.RaisePropertyChanged("KdvDahil12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil13 {
            get {
                return this.KdvDahil13Field;
            }
            set {
                if ((this.KdvDahil13Field.Equals(value) != true)) {
                    this.KdvDahil13Field = value;
                    this.RaisePropertyChanged("KdvDahil13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil14 {
            get {
                return this.KdvDahil14Field;
            }
            set {
                if ((this.KdvDahil14Field.Equals(value) != true)) {
                    this.KdvDahil14Field = value;
                    this.RaisePropertyChanged("KdvDahil14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil15 {
            get {
                return this.KdvDahil15Field;
            }
            set {
                if ((this.KdvDahil15Field.Equals(value) != true)) {
                    this.KdvDahil15Field = value;
                    this.RaisePropertyChanged("KdvDahil15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil16 {
            get {
                return this.KdvDahil16Field;
            }
            set {
                if ((this.KdvDahil16Field.Equals(value) != true)) {
                    this.KdvDahil16Field = value;
                    this.RaisePropertyChanged("KdvDahil16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil17 {
            get {
                return this.KdvDahil17Field;
            }
            set {
                if ((this.KdvDahil17Field.Equals(value) != true)) {
                    this.KdvDahil17Field = value;
                    this.RaisePropertyChanged("KdvDahil17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil18 {
            get {
                return this.KdvDahil18Field;
            }
            set {
                if ((this.KdvDahil18Field.Equals(value) != true)) {
                    this.KdvDahil18Field = value;
                    this.RaisePropertyChanged("KdvDahil18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil19 {
            get {
                return this.KdvDahil19Field;
            }
            set {
                if ((this.KdvDahil19Field.Equals(value) != true)) {
                    this.KdvDahil19Field = value;
                    this.RaisePropertyChanged("KdvDahil19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil2 {
            get {
                return this.KdvDahil2Field;
            }
            set {
                if ((this.KdvDahil2Field.Equals(value) != true)) {
                    this.KdvDahil2Field = value;
                    this.RaisePropertyChanged("KdvDahil2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil20 {
            get {
                return this.KdvDahil20Field;
            }
            set {
                if ((this.KdvDahil20Field.Equals(value) != true)) {
                    this.KdvDahil20Field = value;
                    this.RaisePropertyChanged("KdvDahil20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil3 {
            get {
                return this.KdvDahil3Field;
            }
            set {
                if ((this.KdvDahil3Field.Equals(value) != true)) {
                    this.KdvDahil3Field = value;
                    this.RaisePropertyChanged("KdvDahil3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil4 {
            get {
                return this.KdvDahil4Field;
            }
            set {
                if ((this.KdvDahil4Field.Equals(value) != true)) {
                    this.KdvDahil4Field = value;
                    this.RaisePropertyChanged("KdvDahil4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil5 {
            get {
                return this.KdvDahil5Field;
            }
            set {
                if ((this.KdvDahil5Field.Equals(value) != true)) {
                    this.KdvDahil5Field = value;
                    this.RaisePropertyChanged("KdvDahil5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil6 {
            get {
                return this.KdvDahil6Field;
            }
            set {
                if ((this.KdvDahil6Field.Equals(value) != true)) {
                    this.KdvDahil6Field = value;
                    this.RaisePropertyChanged("KdvDahil6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil7 {
            get {
                return this.KdvDahil7Field;
            }
            set {
                if ((this.KdvDahil7Field.Equals(value) != true)) {
                    this.KdvDahil7Field = value;
                    this.RaisePropertyChanged("KdvDahil7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil8 {
            get {
                return this.KdvDahil8Field;
            }
            set {
                if ((this.KdvDahil8Field.Equals(value) != true)) {
                    this.KdvDahil8Field = value;
                    this.RaisePropertyChanged("KdvDahil8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahil9 {
            get {
                return this.KdvDahil9Field;
            }
            set {
                if ((this.KdvDahil9Field.Equals(value) != true)) {
                    this.KdvDahil9Field = value;
                    this.RaisePropertyChanged("KdvDahil9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani {
            get {
                return this.KdvOraniField;
            }
            set {
                if ((this.KdvOraniField.Equals(value) != true)) {
                    this.KdvOraniField = value;
                    this.RaisePropertyChanged("KdvOrani");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani1 {
            get {
                return this.KdvOrani1Field;
            }
            set {
                if ((this.KdvOrani1Field.Equals(value) != true)) {
                    this.KdvOrani1Field = value;
                    this.RaisePropertyChanged("KdvOrani1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani10 {
            get {
                return this.KdvOrani10Field;
            }
            set {
                if ((this.KdvOrani10Field.Equals(value) != true)) {
                    this.KdvOrani10Field = value;
                    this.RaisePropertyChanged("KdvOrani10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani11 {
            get {
                return this.KdvOrani11Field;
            }
            set {
                if ((this.KdvOrani11Field.Equals(value) != true)) {
                    this.KdvOrani11Field = value;
                    this.RaisePropertyChanged("KdvOrani11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani12 {
            get {
                return this.KdvOrani12Field;
            }
            set {
                if ((this.KdvOrani12Field.Equals(value) != true)) {
                    this.KdvOrani12Field = value;
                    this.RaisePropertyChanged("KdvOrani12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani13 {
            get {
                return this.KdvOrani13Field;
            }
            set {
                if ((this.KdvOrani13Field.Equals(value) != true)) {
                    this.KdvOrani13Field = value;
                    this.RaisePropertyChanged("KdvOrani13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani14 {
            get {
                return this.KdvOrani14Field;
            }
            set {
                if ((this.KdvOrani14Field.Equals(value) != true)) {
                    this.KdvOrani14Field = value;
                    this.RaisePropertyChanged("KdvOrani14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani15 {
            get {
                return this.KdvOrani15Field;
            }
            set {
                if ((this.KdvOrani15Field.Equals(value) != true)) {
                    this.KdvOrani15Field = value;
                    this.RaisePropertyChanged("KdvOrani15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani16 {
            get {
                return this.KdvOrani16Field;
            }
            set {
                if ((this.KdvOrani16Field.Equals(value) != true)) {
                    this.KdvOrani16Field = value;
                    this.RaisePropertyChanged("KdvOrani16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani17 {
            get {
                return this.KdvOrani17Field;
            }
            set {
                if ((this.KdvOrani17Field.Equals(value) != true)) {
                    this.KdvOrani17Field = value;
                    this.RaisePropertyChanged("KdvOrani17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani18 {
            get {
                return this.KdvOrani18Field;
            }
            set {
                if ((this.KdvOrani18Field.Equals(value) != true)) {
                    this.KdvOrani18Field = value;
                    this.RaisePropertyChanged("KdvOrani18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani19 {
            get {
                return this.KdvOrani19Field;
            }
            set {
                if ((this.KdvOrani19Field.Equals(value) != true)) {
                    this.KdvOrani19Field = value;
                    this.RaisePropertyChanged("KdvOrani19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani2 {
            get {
                return this.KdvOrani2Field;
            }
            set {
                if ((this.KdvOrani2Field.Equals(value) != true)) {
                    this.KdvOrani2Field = value;
                    this.RaisePropertyChanged("KdvOrani2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani20 {
            get {
                return this.KdvOrani20Field;
            }
            set {
                if ((this.KdvOrani20Field.Equals(value) != true)) {
                    this.KdvOrani20Field = value;
                    this.RaisePropertyChanged("KdvOrani20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani3 {
            get {
                return this.KdvOrani3Field;
            }
            set {
                if ((this.KdvOrani3Field.Equals(value) != true)) {
                    this.KdvOrani3Field = value;
                    this.RaisePropertyChanged("KdvOrani3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani4 {
            get {
                return this.KdvOrani4Field;
            }
            set {
                if ((this.KdvOrani4Field.Equals(value) != true)) {
                    this.KdvOrani4Field = value;
                    this.RaisePropertyChanged("KdvOrani4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani5 {
            get {
                return this.KdvOrani5Field;
            }
            set {
                if ((this.KdvOrani5Field.Equals(value) != true)) {
                    this.KdvOrani5Field = value;
                    this.RaisePropertyChanged("KdvOrani5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani6 {
            get {
                return this.KdvOrani6Field;
            }
            set {
                if ((this.KdvOrani6Field.Equals(value) != true)) {
                    this.KdvOrani6Field = value;
                    this.RaisePropertyChanged("KdvOrani6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani7 {
            get {
                return this.KdvOrani7Field;
            }
            set {
                if ((this.KdvOrani7Field.Equals(value) != true)) {
                    this.KdvOrani7Field = value;
                    this.RaisePropertyChanged("KdvOrani7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani8 {
            get {
                return this.KdvOrani8Field;
            }
            set {
                if ((this.KdvOrani8Field.Equals(value) != true)) {
                    this.KdvOrani8Field = value;
                    this.RaisePropertyChanged("KdvOrani8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KdvOrani9 {
            get {
                return this.KdvOrani9Field;
            }
            set {
                if ((this.KdvOrani9Field.Equals(value) != true)) {
                    this.KdvOrani9Field = value;
                    this.RaisePropertyChanged("KdvOrani9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KonsinyeStokAdedi {
            get {
                return this.KonsinyeStokAdediField;
            }
            set {
                if ((this.KonsinyeStokAdediField.Equals(value) != true)) {
                    this.KonsinyeStokAdediField = value;
                    this.RaisePropertyChanged("KonsinyeStokAdedi");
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
        public System.Collections.Generic.List<VaryasyonOzellik> Ozellikler {
            get {
                return this.OzelliklerField;
            }
            set {
                if ((object.ReferenceEquals(this.OzelliklerField, value) != true)) {
                    this.OzelliklerField = value;
                    this.RaisePropertyChanged("Ozellikler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParaBirimi {
            get {
                return this.ParaBirimiField;
            }
            set {
                if ((object.ReferenceEquals(this.ParaBirimiField, value) != true)) {
                    this.ParaBirimiField = value;
                    this.RaisePropertyChanged("ParaBirimi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi10Id {
            get {
                return this.ParaBirimi10IdField;
            }
            set {
                if ((this.ParaBirimi10IdField.Equals(value) != true)) {
                    this.ParaBirimi10IdField = value;
                    this.RaisePropertyChanged("ParaBirimi10Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi11Id {
            get {
                return this.ParaBirimi11IdField;
            }
            set {
                if ((this.ParaBirimi11IdField.Equals(value) != true)) {
                    this.ParaBirimi11IdField = value;
                    this.RaisePropertyChanged("ParaBirimi11Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi12Id {
            get {
                return this.ParaBirimi12IdField;
            }
            set {
                if ((this.ParaBirimi12IdField.Equals(value) != true)) {
                    this.ParaBirimi12IdField = value;
                    this.RaisePropertyChanged("ParaBirimi12Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi13Id {
            get {
                return this.ParaBirimi13IdField;
            }
            set {
                if ((this.ParaBirimi13IdField.Equals(value) != true)) {
                    this.ParaBirimi13IdField = value;
                    this.RaisePropertyChanged("ParaBirimi13Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi14Id {
            get {
                return this.ParaBirimi14IdField;
            }
            set {
                if ((this.ParaBirimi14IdField.Equals(value) != true)) {
                    this.ParaBirimi14IdField = value;
                    this.RaisePropertyChanged("ParaBirimi14Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi15Id {
            get {
                return this.ParaBirimi15IdField;
            }
            set {
                if ((this.ParaBirimi15IdField.Equals(value) != true)) {
                    this.ParaBirimi15IdField = value;
                    this.RaisePropertyChanged("ParaBirimi15Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi16Id {
            get {
                return this.ParaBirimi16IdField;
            }
            set {
                if ((this.ParaBirimi16IdField.Equals(value) != true)) {
                    this.ParaBirimi16IdField = value;
                    this.RaisePropertyChanged("ParaBirimi16Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi17Id {
            get {
                return this.ParaBirimi17IdField;
            }
            set {
                if ((this.ParaBirimi17IdField.Equals(value) != true)) {
                    this.ParaBirimi17IdField = value;
                    this.RaisePropertyChanged("ParaBirimi17Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi18Id {
            get {
                return this.ParaBirimi18IdField;
            }
            set {
                if ((this.ParaBirimi18IdField.Equals(value) != true)) {
                    this.ParaBirimi18IdField = value;
                    this.RaisePropertyChanged("ParaBirimi18Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi19Id {
            get {
                return this.ParaBirimi19IdField;
            }
            set {
                if ((this.ParaBirimi19IdField.Equals(value) != true)) {
                    this.ParaBirimi19IdField = value;
                    this.RaisePropertyChanged("ParaBirimi19Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi1Id {
            get {
                return this.ParaBirimi1IdField;
            }
            set {
                if ((this.ParaBirimi1IdField.Equals(value) != true)) {
                    this.ParaBirimi1IdField = value;
                    this.RaisePropertyChanged("ParaBirimi1Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi20Id {
            get {
                return this.ParaBirimi20IdField;
            }
            set {
                if ((this.ParaBirimi20IdField.Equals(value) != true)) {
                    this.ParaBirimi20IdField = value;
                    this.RaisePropertyChanged("ParaBirimi20Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi2Id {
            get {
                return this.ParaBirimi2IdField;
            }
            set {
                if ((this.ParaBirimi2IdField.Equals(value) != true)) {
                    this.ParaBirimi2IdField = value;
                    this.RaisePropertyChanged("ParaBirimi2Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi3Id {
            get {
                return this.ParaBirimi3IdField;
            }
            set {
                if ((this.ParaBirimi3IdField.Equals(value) != true)) {
                    this.ParaBirimi3IdField = value;
                    this.RaisePropertyChanged("ParaBirimi3Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi4Id {
            get {
                return this.ParaBirimi4IdField;
            }
            set {
                if ((this.ParaBirimi4IdField.Equals(value) != true)) {
                    this.ParaBirimi4IdField = value;
                    this.RaisePropertyChanged("ParaBirimi4Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi5Id {
            get {
                return this.ParaBirimi5IdField;
            }
            set {
                if ((this.ParaBirimi5IdField.Equals(value) != true)) {
                    this.ParaBirimi5IdField = value;
                    this.RaisePropertyChanged("ParaBirimi5Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi6Id {
            get {
                return this.ParaBirimi6IdField;
            }
            set {
                if ((this.ParaBirimi6IdField.Equals(value) != true)) {
                    this.ParaBirimi6IdField = value;
                    this.RaisePropertyChanged("ParaBirimi6Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi7Id {
            get {
                return this.ParaBirimi7IdField;
            }
            set {
                if ((this.ParaBirimi7IdField.Equals(value) != true)) {
                    this.ParaBirimi7IdField = value;
                    this.RaisePropertyChanged("ParaBirimi7Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi8Id {
            get {
                return this.ParaBirimi8IdField;
            }
            set {
                if ((this.ParaBirimi8IdField.Equals(value) != true)) {
                    this.ParaBirimi8IdField = value;
                    this.RaisePropertyChanged("ParaBirimi8Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimi9Id {
            get {
                return this.ParaBirimi9IdField;
            }
            set {
                if ((this.ParaBirimi9IdField.Equals(value) != true)) {
                    this.ParaBirimi9IdField = value;
                    this.RaisePropertyChanged("ParaBirimi9Id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ParaBirimiID {
            get {
                return this.ParaBirimiIDField;
            }
            set {
                if ((this.ParaBirimiIDField.Equals(value) != true)) {
                    this.ParaBirimiIDField = value;
                    this.RaisePropertyChanged("ParaBirimiID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParaBirimiKodu {
            get {
                return this.ParaBirimiKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.ParaBirimiKoduField, value) != true)) {
                    this.ParaBirimiKoduField = value;
                    this.RaisePropertyChanged("ParaBirimiKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PiyasaFiyati {
            get {
                return this.PiyasaFiyatiField;
            }
            set {
                if ((this.PiyasaFiyatiField.Equals(value) != true)) {
                    this.PiyasaFiyatiField = value;
                    this.RaisePropertyChanged("PiyasaFiyati");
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
        public double SatisFiyati {
            get {
                return this.SatisFiyatiField;
            }
            set {
                if ((this.SatisFiyatiField.Equals(value) != true)) {
                    this.SatisFiyatiField = value;
                    this.RaisePropertyChanged("SatisFiyati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati1 {
            get {
                return this.SatisFiyati1Field;
            }
            set {
                if ((this.SatisFiyati1Field.Equals(value) != true)) {
                    this.SatisFiyati1Field = value;
                    this.RaisePropertyChanged("SatisFiyati1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati10 {
            get {
                return this.SatisFiyati10Field;
            }
            set {
                if ((this.SatisFiyati10Field.Equals(value) != true)) {
                    this.SatisFiyati10Field = value;
                    this.RaisePropertyChanged("SatisFiyati10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati11 {
            get {
                return this.SatisFiyati11Field;
            }
            set {
                if ((this.SatisFiyati11Field.Equals(value) != true)) {
                    this.SatisFiyati11Field = value;
                    this.RaisePropertyChanged("SatisFiyati11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati12 {
            get {
                return this.SatisFiyati12Field;
            }
            set {
                if ((this.SatisFiyati12Field.Equals(value) != true)) {
                    this.SatisFiyati12Field = value;
                    this.RaisePropertyChanged("SatisFiyati12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati13 {
            get {
                return this.SatisFiyati13Field;
            }
            set {
                if ((this.SatisFiyati13Field.Equals(value) != true)) {
                    this.SatisFiyati13Field = value;
                    this.RaisePropertyChanged("SatisFiyati13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati14 {
            get {
                return this.SatisFiyati14Field;
            }
            set {
                if ((this.SatisFiyati14Field.Equals(value) != true)) {
                    this.SatisFiyati14Field = value;
                    this.RaisePropertyChanged("SatisFiyati14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati15 {
            get {
                return this.SatisFiyati15Field;
            }
            set {
                if ((this.SatisFiyati15Field.Equals(value) != true)) {
                    this.SatisFiyati15Field = value;
                    this.RaisePropertyChanged("SatisFiyati15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati16 {
            get {
                return this.SatisFiyati16Field;
            }
            set {
                if ((this.SatisFiyati16Field.Equals(value) != true)) {
                    this.SatisFiyati16Field = value;
                    this.RaisePropertyChanged("SatisFiyati16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati17 {
            get {
                return this.SatisFiyati17Field;
            }
            set {
                if ((this.SatisFiyati17Field.Equals(value) != true)) {
                    this.SatisFiyati17Field = value;
                    this.RaisePropertyChanged("SatisFiyati17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati18 {
            get {
                return this.SatisFiyati18Field;
            }
            set {
                if ((this.SatisFiyati18Field.Equals(value) != true)) {
                    this.SatisFiyati18Field = value;
                    this.RaisePropertyChanged("SatisFiyati18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati19 {
            get {
                return this.SatisFiyati19Field;
            }
            set {
                if ((this.SatisFiyati19Field.Equals(value) != true)) {
                    this.SatisFiyati19Field = value;
                    this.RaisePropertyChanged("SatisFiyati19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati2 {
            get {
                return this.SatisFiyati2Field;
            }
            set {
                if ((this.SatisFiyati2Field.Equals(value) != true)) {
                    this.SatisFiyati2Field = value;
                    this.RaisePropertyChanged("SatisFiyati2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati20 {
            get {
                return this.SatisFiyati20Field;
            }
            set {
                if ((this.SatisFiyati20Field.Equals(value) != true)) {
                    this.SatisFiyati20Field = value;
                    this.RaisePropertyChanged("SatisFiyati20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati3 {
            get {
                return this.SatisFiyati3Field;
            }
            set {
                if ((this.SatisFiyati3Field.Equals(value) != true)) {
                    this.SatisFiyati3Field = value;
                    this.RaisePropertyChanged("SatisFiyati3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati4 {
            get {
                return this.SatisFiyati4Field;
            }
            set {
                if ((this.SatisFiyati4Field.Equals(value) != true)) {
                    this.SatisFiyati4Field = value;
                    this.RaisePropertyChanged("SatisFiyati4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati5 {
            get {
                return this.SatisFiyati5Field;
            }
            set {
                if ((this.SatisFiyati5Field.Equals(value) != true)) {
                    this.SatisFiyati5Field = value;
                    this.RaisePropertyChanged("SatisFiyati5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati6 {
            get {
                return this.SatisFiyati6Field;
            }
            set {
                if ((this.SatisFiyati6Field.Equals(value) != true)) {
                    this.SatisFiyati6Field = value;
                    this.RaisePropertyChanged("SatisFiyati6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati7 {
            get {
                return this.SatisFiyati7Field;
            }
            set {
                if ((this.SatisFiyati7Field.Equals(value) != true)) {
                    this.SatisFiyati7Field = value;
                    this.RaisePropertyChanged("SatisFiyati7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati8 {
            get {
                return this.SatisFiyati8Field;
            }
            set {
                if ((this.SatisFiyati8Field.Equals(value) != true)) {
                    this.SatisFiyati8Field = value;
                    this.RaisePropertyChanged("SatisFiyati8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisFiyati9 {
            get {
                return this.SatisFiyati9Field;
            }
            set {
                if ((this.SatisFiyati9Field.Equals(value) != true)) {
                    this.SatisFiyati9Field = value;
                    this.RaisePropertyChanged("SatisFiyati9");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double StokAdedi {
            get {
                return this.StokAdediField;
            }
            set {
                if ((this.StokAdediField.Equals(value) != true)) {
                    this.StokAdediField = value;
                    this.RaisePropertyChanged("StokAdedi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StokGuncellemeTarihi {
            get {
                return this.StokGuncellemeTarihiField;
            }
            set {
                if ((this.StokGuncellemeTarihiField.Equals(value) != true)) {
                    this.StokGuncellemeTarihiField = value;
                    this.RaisePropertyChanged("StokGuncellemeTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StokKodu {
            get {
                return this.StokKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.StokKoduField, value) != true)) {
                    this.StokKoduField = value;
                    this.RaisePropertyChanged("StokKodu");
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
        public string UpdateKey {
            get {
                return this.UpdateKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.UpdateKeyField, value) != true)) {
                    this.UpdateKeyField = value;
                    this.RaisePropertyChanged("UpdateKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunAgirligi {
            get {
                return this.UrunAgirligiField;
            }
            set {
                if ((this.UrunAgirligiField.Equals(value) != true)) {
                    this.UrunAgirligiField = value;
                    this.RaisePropertyChanged("UrunAgirligi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunBarkod> UrunBarkodlar {
            get {
                return this.UrunBarkodlarField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunBarkodlarField, value) != true)) {
                    this.UrunBarkodlarField = value;
                    this.RaisePropertyChanged("UrunBarkodlar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunDerinlik {
            get {
                return this.UrunDerinlikField;
            }
            set {
                if ((this.UrunDerinlikField.Equals(value) != true)) {
                    this.UrunDerinlikField = value;
                    this.RaisePropertyChanged("UrunDerinlik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunGenislik {
            get {
                return this.UrunGenislikField;
            }
            set {
                if ((this.UrunGenislikField.Equals(value) != true)) {
                    this.UrunGenislikField = value;
                    this.RaisePropertyChanged("UrunGenislik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunKartiAktif {
            get {
                return this.UrunKartiAktifField;
            }
            set {
                if ((this.UrunKartiAktifField.Equals(value) != true)) {
                    this.UrunKartiAktifField = value;
                    this.RaisePropertyChanged("UrunKartiAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunKartiID {
            get {
                return this.UrunKartiIDField;
            }
            set {
                if ((this.UrunKartiIDField.Equals(value) != true)) {
                    this.UrunKartiIDField = value;
                    this.RaisePropertyChanged("UrunKartiID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunYukseklik {
            get {
                return this.UrunYukseklikField;
            }
            set {
                if ((this.UrunYukseklikField.Equals(value) != true)) {
                    this.UrunYukseklikField = value;
                    this.RaisePropertyChanged("UrunYukseklik");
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
        public double UyeTipiFiyat1 {
            get {
                return this.UyeTipiFiyat1Field;
            }
            set {
                if ((this.UyeTipiFiyat1Field.Equals(value) != true)) {
                    this.UyeTipiFiyat1Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat10 {
            get {
                return this.UyeTipiFiyat10Field;
            }
            set {
                if ((this.UyeTipiFiyat10Field.Equals(value) != true)) {
                    this.UyeTipiFiyat10Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat10");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat11 {
            get {
                return this.UyeTipiFiyat11Field;
            }
            set {
                if ((this.UyeTipiFiyat11Field.Equals(value) != true)) {
                    this.UyeTipiFiyat11Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat12 {
            get {
                return this.UyeTipiFiyat12Field;
            }
            set {
                if ((this.UyeTipiFiyat12Field.Equals(value) != true)) {
                    this.UyeTipiFiyat12Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat12");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat13 {
            get {
                return this.UyeTipiFiyat13Field;
            }
            set {
                if ((this.UyeTipiFiyat13Field.Equals(value) != true)) {
                    this.UyeTipiFiyat13Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat13");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat14 {
            get {
                return this.UyeTipiFiyat14Field;
            }
            set {
                if ((this.UyeTipiFiyat14Field.Equals(value) != true)) {
                    this.UyeTipiFiyat14Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat14");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat15 {
            get {
                return this.UyeTipiFiyat15Field;
            }
            set {
                if ((this.UyeTipiFiyat15Field.Equals(value) != true)) {
                    this.UyeTipiFiyat15Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat15");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat16 {
            get {
                return this.UyeTipiFiyat16Field;
            }
            set {
                if ((this.UyeTipiFiyat16Field.Equals(value) != true)) {
                    this.UyeTipiFiyat16Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat16");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat17 {
            get {
                return this.UyeTipiFiyat17Field;
            }
            set {
                if ((this.UyeTipiFiyat17Field.Equals(value) != true)) {
                    this.UyeTipiFiyat17Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat17");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat18 {
            get {
                return this.UyeTipiFiyat18Field;
            }
            set {
                if ((this.UyeTipiFiyat18Field.Equals(value) != true)) {
                    this.UyeTipiFiyat18Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat18");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat19 {
            get {
                return this.UyeTipiFiyat19Field;
            }
            set {
                if ((this.UyeTipiFiyat19Field.Equals(value) != true)) {
                    this.UyeTipiFiyat19Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat19");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat2 {
            get {
                return this.UyeTipiFiyat2Field;
            }
            set {
                if ((this.UyeTipiFiyat2Field.Equals(value) != true)) {
                    this.UyeTipiFiyat2Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat20 {
            get {
                return this.UyeTipiFiyat20Field;
            }
            set {
                if ((this.UyeTipiFiyat20Field.Equals(value) != true)) {
                    this.UyeTipiFiyat20Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat20");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat3 {
            get {
                return this.UyeTipiFiyat3Field;
            }
            set {
                if ((this.UyeTipiFiyat3Field.Equals(value) != true)) {
                    this.UyeTipiFiyat3Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat4 {
            get {
                return this.UyeTipiFiyat4Field;
            }
            set {
                if ((this.UyeTipiFiyat4Field.Equals(value) != true)) {
                    this.UyeTipiFiyat4Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat5 {
            get {
                return this.UyeTipiFiyat5Field;
            }
            set {
                if ((this.UyeTipiFiyat5Field.Equals(value) != true)) {
                    this.UyeTipiFiyat5Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat6 {
            get {
                return this.UyeTipiFiyat6Field;
            }
            set {
                if ((this.UyeTipiFiyat6Field.Equals(value) != true)) {
                    this.UyeTipiFiyat6Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat6");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat7 {
            get {
                return this.UyeTipiFiyat7Field;
            }
            set {
                if ((this.UyeTipiFiyat7Field.Equals(value) != true)) {
                    this.UyeTipiFiyat7Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat7");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat8 {
            get {
                return this.UyeTipiFiyat8Field;
            }
            set {
                if ((this.UyeTipiFiyat8Field.Equals(value) != true)) {
                    this.UyeTipiFiyat8Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat8");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UyeTipiFiyat9 {
            get {
                return this.UyeTipiFiyat9Field;
            }
            set {
                if ((this.UyeTipiFiyat9Field.Equals(value) != true)) {
                    this.UyeTipiFiyat9Field = value;
                    this.RaisePropertyChanged("UyeTipiFiyat9");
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
