namespace Reel.Infrastructure.TicimaxEticaretSiparis
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebSiparisUrun : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AdetField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AsortiGrupIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BarkodField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DurumField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DurumAdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebSiparisUrunEkSecenekOzellik> EkSecenekListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EskiSiparisUrunIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FiyatIndirimOraniField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FiyatIndirimiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FormIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> FormIdListField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GtipKoduField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HediyeCekiIndirimiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IadeNedenField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IadeNedenIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IscilikAgirlikField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IscilikParaBirimiIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IslemAdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IslemIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime IslemTarihiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KampanyaIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KampanyaIndirimOraniField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KampanyaIndirimTutariField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoFirmaIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoPaketIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipLinkField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipNumarasiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoTipiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KargoTutariField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvOraniField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KdvTutariField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime MagazaAtamaTarihiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MagazaDurumField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime MagazaGonderimTarihiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MagazaIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MagazaKoduField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MaliyetField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarketplaceParamsField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebSepetOzellestirme> OzellestirmeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ResimYoluField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisAniIndirimliFiyatField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisAniIndirimliFiyatKdvField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisAniSatisFiyatField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SatisAniSatisFiyatKdvField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SatisBirimiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StokKoduField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TedarikciIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TedarikciKoduField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TedarikciKodu2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ToplamIndirimField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TutarField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunAdiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunAgirligiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunOlusturmaGrupAdiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunOlusturmaGrupIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunOlusturmaGuidField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunOlusturmaKartIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunOlusturmaUrunAdiField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebUrunTipi UrunTipiField;
        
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
        public double Adet {
            get {
                return this.AdetField;
            }
            set {
                if ((this.AdetField.Equals(value) != true)) {
                    this.AdetField = value;
                    this.RaisePropertyChanged("Adet");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AsortiGrupId {
            get {
                return this.AsortiGrupIdField;
            }
            set {
                if ((this.AsortiGrupIdField.Equals(value) != true)) {
                    this.AsortiGrupIdField = value;
                    this.RaisePropertyChanged("AsortiGrupId");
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
        public int Durum {
            get {
                return this.DurumField;
            }
            set {
                if ((this.DurumField.Equals(value) != true)) {
                    this.DurumField = value;
                    this.RaisePropertyChanged("Durum");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DurumAd {
            get {
                return this.DurumAdField;
            }
            set {
                if ((object.ReferenceEquals(this.DurumAdField, value) != true)) {
                    this.DurumAdField = value;
                    this.RaisePropertyChanged("DurumAd");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebSiparisUrunEkSecenekOzellik> EkSecenekList {
            get {
                return this.EkSecenekListField;
            }
            set {
                if ((object.ReferenceEquals(this.EkSecenekListField, value) != true)) {
                    this.EkSecenekListField = value;
                    this.RaisePropertyChanged("EkSecenekList");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EskiSiparisUrunId {
            get {
                return this.EskiSiparisUrunIdField;
            }
            set {
                if ((this.EskiSiparisUrunIdField.Equals(value) != true)) {
                    this.EskiSiparisUrunIdField = value;
                    this.RaisePropertyChanged("EskiSiparisUrunId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FiyatIndirimOrani {
            get {
                return this.FiyatIndirimOraniField;
            }
            set {
                if ((this.FiyatIndirimOraniField.Equals(value) != true)) {
                    this.FiyatIndirimOraniField = value;
                    this.RaisePropertyChanged("FiyatIndirimOrani");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FiyatIndirimi {
            get {
                return this.FiyatIndirimiField;
            }
            set {
                if ((this.FiyatIndirimiField.Equals(value) != true)) {
                    this.FiyatIndirimiField = value;
                    this.RaisePropertyChanged("FiyatIndirimi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FormId {
            get {
                return this.FormIdField;
            }
            set {
                if ((this.FormIdField.Equals(value) != true)) {
                    this.FormIdField = value;
                    this.RaisePropertyChanged("FormId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> FormIdList {
            get {
                return this.FormIdListField;
            }
            set {
                if ((object.ReferenceEquals(this.FormIdListField, value) != true)) {
                    this.FormIdListField = value;
                    this.RaisePropertyChanged("FormIdList");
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
        public double HediyeCekiIndirimi {
            get {
                return this.HediyeCekiIndirimiField;
            }
            set {
                if ((this.HediyeCekiIndirimiField.Equals(value) != true)) {
                    this.HediyeCekiIndirimiField = value;
                    this.RaisePropertyChanged("HediyeCekiIndirimi");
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
        public string IadeNeden {
            get {
                return this.IadeNedenField;
            }
            set {
                if ((object.ReferenceEquals(this.IadeNedenField, value) != true)) {
                    this.IadeNedenField = value;
                    this.RaisePropertyChanged("IadeNeden");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IadeNedenId {
            get {
                return this.IadeNedenIdField;
            }
            set {
                if ((this.IadeNedenIdField.Equals(value) != true)) {
                    this.IadeNedenIdField = value;
                    this.RaisePropertyChanged("IadeNedenId");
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
        public int IscilikParaBirimiID {
            get {
                return this.IscilikParaBirimiIDField;
            }
            set {
                if ((this.IscilikParaBirimiIDField.Equals(value) != true)) {
                    this.IscilikParaBirimiIDField = value;
                    this.RaisePropertyChanged("IscilikParaBirimiID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IslemAd {
            get {
                return this.IslemAdField;
            }
            set {
                if ((object.ReferenceEquals(this.IslemAdField, value) != true)) {
                    this.IslemAdField = value;
                    this.RaisePropertyChanged("IslemAd");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IslemID {
            get {
                return this.IslemIDField;
            }
            set {
                if ((this.IslemIDField.Equals(value) != true)) {
                    this.IslemIDField = value;
                    this.RaisePropertyChanged("IslemID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime IslemTarihi {
            get {
                return this.IslemTarihiField;
            }
            set {
                if ((this.IslemTarihiField.Equals(value) != true)) {
                    this.IslemTarihiField = value;
                    this.RaisePropertyChanged("IslemTarihi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KampanyaID {
            get {
                return this.KampanyaIDField;
            }
            set {
                if ((this.KampanyaIDField.Equals(value) != true)) {
                    this.KampanyaIDField = value;
                    this.RaisePropertyChanged("KampanyaID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KampanyaIndirimOrani {
            get {
                return this.KampanyaIndirimOraniField;
            }
            set {
                if ((this.KampanyaIndirimOraniField.Equals(value) != true)) {
                    this.KampanyaIndirimOraniField = value;
                    this.RaisePropertyChanged("KampanyaIndirimOrani");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KampanyaIndirimTutari {
            get {
                return this.KampanyaIndirimTutariField;
            }
            set {
                if ((this.KampanyaIndirimTutariField.Equals(value) != true)) {
                    this.KampanyaIndirimTutariField = value;
                    this.RaisePropertyChanged("KampanyaIndirimTutari");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KargoFirmaID {
            get {
                return this.KargoFirmaIDField;
            }
            set {
                if ((this.KargoFirmaIDField.Equals(value) != true)) {
                    this.KargoFirmaIDField = value;
                    this.RaisePropertyChanged("KargoFirmaID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KargoPaketID {
            get {
                return this.KargoPaketIDField;
            }
            set {
                if ((this.KargoPaketIDField.Equals(value) != true)) {
                    this.KargoPaketIDField = value;
                    this.RaisePropertyChanged("KargoPaketID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoTakipLink {
            get {
                return this.KargoTakipLinkField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoTakipLinkField, value) != true)) {
                    this.KargoTakipLinkField = value;
                    this.RaisePropertyChanged("KargoTakipLink");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KargoTakipNumarasi {
            get {
                return this.KargoTakipNumarasiField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoTakipNumarasiField, value) != true)) {
                    this.KargoTakipNumarasiField = value;
                    this.RaisePropertyChanged("KargoTakipNumarasi");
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
        public double KargoTutari {
            get {
                return this.KargoTutariField;
            }
            set {
                if ((this.KargoTutariField.Equals(value) != true)) {
                    this.KargoTutariField = value;
                    this.RaisePropertyChanged("KargoTutari");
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
        public double KdvTutari {
            get {
                return this.KdvTutariField;
            }
            set {
                if ((this.KdvTutariField.Equals(value) != true)) {
                    this.KdvTutariField = value;
                    this.RaisePropertyChanged("KdvTutari");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime MagazaAtamaTarihi {
            get {
                return this.MagazaAtamaTarihiField;
            }
            set {
                if ((this.MagazaAtamaTarihiField.Equals(value) != true)) {
                    this.MagazaAtamaTarihiField = value;
                    this.RaisePropertyChanged("MagazaAtamaTarihi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MagazaDurum {
            get {
                return this.MagazaDurumField;
            }
            set {
                if ((this.MagazaDurumField.Equals(value) != true)) {
                    this.MagazaDurumField = value;
                    this.RaisePropertyChanged("MagazaDurum");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime MagazaGonderimTarihi {
            get {
                return this.MagazaGonderimTarihiField;
            }
            set {
                if ((this.MagazaGonderimTarihiField.Equals(value) != true)) {
                    this.MagazaGonderimTarihiField = value;
                    this.RaisePropertyChanged("MagazaGonderimTarihi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MagazaID {
            get {
                return this.MagazaIDField;
            }
            set {
                if ((this.MagazaIDField.Equals(value) != true)) {
                    this.MagazaIDField = value;
                    this.RaisePropertyChanged("MagazaID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MagazaKodu {
            get {
                return this.MagazaKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.MagazaKoduField, value) != true)) {
                    this.MagazaKoduField = value;
                    this.RaisePropertyChanged("MagazaKodu");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Maliyet {
            get {
                return this.MaliyetField;
            }
            set {
                if ((this.MaliyetField.Equals(value) != true)) {
                    this.MaliyetField = value;
                    this.RaisePropertyChanged("Maliyet");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarketplaceParams {
            get {
                return this.MarketplaceParamsField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketplaceParamsField, value) != true)) {
                    this.MarketplaceParamsField = value;
                    this.RaisePropertyChanged("MarketplaceParams");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebSepetOzellestirme> Ozellestirme {
            get {
                return this.OzellestirmeField;
            }
            set {
                if ((object.ReferenceEquals(this.OzellestirmeField, value) != true)) {
                    this.OzellestirmeField = value;
                    this.RaisePropertyChanged("Ozellestirme");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResimYolu {
            get {
                return this.ResimYoluField;
            }
            set {
                if ((object.ReferenceEquals(this.ResimYoluField, value) != true)) {
                    this.ResimYoluField = value;
                    this.RaisePropertyChanged("ResimYolu");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisAniIndirimliFiyat {
            get {
                return this.SatisAniIndirimliFiyatField;
            }
            set {
                if ((this.SatisAniIndirimliFiyatField.Equals(value) != true)) {
                    this.SatisAniIndirimliFiyatField = value;
                    this.RaisePropertyChanged("SatisAniIndirimliFiyat");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisAniIndirimliFiyatKdv {
            get {
                return this.SatisAniIndirimliFiyatKdvField;
            }
            set {
                if ((this.SatisAniIndirimliFiyatKdvField.Equals(value) != true)) {
                    this.SatisAniIndirimliFiyatKdvField = value;
                    this.RaisePropertyChanged("SatisAniIndirimliFiyatKdv");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisAniSatisFiyat {
            get {
                return this.SatisAniSatisFiyatField;
            }
            set {
                if ((this.SatisAniSatisFiyatField.Equals(value) != true)) {
                    this.SatisAniSatisFiyatField = value;
                    this.RaisePropertyChanged("SatisAniSatisFiyat");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SatisAniSatisFiyatKdv {
            get {
                return this.SatisAniSatisFiyatKdvField;
            }
            set {
                if ((this.SatisAniSatisFiyatKdvField.Equals(value) != true)) {
                    this.SatisAniSatisFiyatKdvField = value;
                    this.RaisePropertyChanged("SatisAniSatisFiyatKdv");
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
        public int SiparisID {
            get {
                return this.SiparisIDField;
            }
            set {
                if ((this.SiparisIDField.Equals(value) != true)) {
                    this.SiparisIDField = value;
                    this.RaisePropertyChanged("SiparisID");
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
        public double ToplamIndirim {
            get {
                return this.ToplamIndirimField;
            }
            set {
                if ((this.ToplamIndirimField.Equals(value) != true)) {
                    this.ToplamIndirimField = value;
                    this.RaisePropertyChanged("ToplamIndirim");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Tutar {
            get {
                return this.TutarField;
            }
            set {
                if ((this.TutarField.Equals(value) != true)) {
                    this.TutarField = value;
                    this.RaisePropertyChanged("Tutar");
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
        public int UrunID {
            get {
                return this.UrunIDField;
            }
            set {
                if ((this.UrunIDField.Equals(value) != true)) {
                    this.UrunIDField = value;
                    this.RaisePropertyChanged("UrunID");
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
        public string UrunOlusturmaGrupAdi {
            get {
                return this.UrunOlusturmaGrupAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunOlusturmaGrupAdiField, value) != true)) {
                    this.UrunOlusturmaGrupAdiField = value;
                    this.RaisePropertyChanged("UrunOlusturmaGrupAdi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunOlusturmaGrupId {
            get {
                return this.UrunOlusturmaGrupIdField;
            }
            set {
                if ((this.UrunOlusturmaGrupIdField.Equals(value) != true)) {
                    this.UrunOlusturmaGrupIdField = value;
                    this.RaisePropertyChanged("UrunOlusturmaGrupId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunOlusturmaGuid {
            get {
                return this.UrunOlusturmaGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunOlusturmaGuidField, value) != true)) {
                    this.UrunOlusturmaGuidField = value;
                    this.RaisePropertyChanged("UrunOlusturmaGuid");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunOlusturmaKartId {
            get {
                return this.UrunOlusturmaKartIdField;
            }
            set {
                if ((this.UrunOlusturmaKartIdField.Equals(value) != true)) {
                    this.UrunOlusturmaKartIdField = value;
                    this.RaisePropertyChanged("UrunOlusturmaKartId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunOlusturmaUrunAdi {
            get {
                return this.UrunOlusturmaUrunAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunOlusturmaUrunAdiField, value) != true)) {
                    this.UrunOlusturmaUrunAdiField = value;
                    this.RaisePropertyChanged("UrunOlusturmaUrunAdi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebUrunTipi UrunTipi {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
