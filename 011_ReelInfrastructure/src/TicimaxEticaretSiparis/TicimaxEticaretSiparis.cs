using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace Reel.Infrastructure.TicimaxEticaretSiparis {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisSaveRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class WebSiparisSaveRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BNPLNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebFaturaAdres FaturaAdresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FaturaAdresIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HediyeCekiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HediyePaketiAliciAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HediyePaketiGondericiAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HediyePaketiNotuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HediyePaketiTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HediyePaketiVarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsMarketplaceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoAdresIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoFirmaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebSiparisKargoGondericiBilgi KargoGondericiBilgiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KargoKatkiPayiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KargoTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> KargoyaSonVerilmeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KdvOraniniSiparisUrundenAlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailGonderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MaliyetiSiparisUrundenAlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceOdemeAlindiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarketplaceKampanyaKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarketplaceParamsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MusteriKargoTeslimTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebSiparisSaveOdeme OdemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OdemeVadeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebSiparisSaveOdeme> OdemelerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OzelAlan1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OzelAlan2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OzelAlan3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParaBirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PazaryeriButikIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PazaryeriIhracatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferansNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisKaynagiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNotuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SmsGonderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebTeslimatAdres TeslimatAdresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TeslimatSaatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TeslimatTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunTutariKdvField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebSiparisSaveUrun> UrunlerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UyeAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UyeCepField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeKazanimAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UyeMailField;
        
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
        public string BNPLNo {
            get {
                return this.BNPLNoField;
            }
            set {
                if ((object.ReferenceEquals(this.BNPLNoField, value) != true)) {
                    this.BNPLNoField = value;
                    this.RaisePropertyChanged("BNPLNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebFaturaAdres FaturaAdres {
            get {
                return this.FaturaAdresField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaAdresField, value) != true)) {
                    this.FaturaAdresField = value;
                    this.RaisePropertyChanged("FaturaAdres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FaturaAdresId {
            get {
                return this.FaturaAdresIdField;
            }
            set {
                if ((this.FaturaAdresIdField.Equals(value) != true)) {
                    this.FaturaAdresIdField = value;
                    this.RaisePropertyChanged("FaturaAdresId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HediyeCeki {
            get {
                return this.HediyeCekiField;
            }
            set {
                if ((object.ReferenceEquals(this.HediyeCekiField, value) != true)) {
                    this.HediyeCekiField = value;
                    this.RaisePropertyChanged("HediyeCeki");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HediyePaketiAliciAdi {
            get {
                return this.HediyePaketiAliciAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.HediyePaketiAliciAdiField, value) != true)) {
                    this.HediyePaketiAliciAdiField = value;
                    this.RaisePropertyChanged("HediyePaketiAliciAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HediyePaketiGondericiAdi {
            get {
                return this.HediyePaketiGondericiAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.HediyePaketiGondericiAdiField, value) != true)) {
                    this.HediyePaketiGondericiAdiField = value;
                    this.RaisePropertyChanged("HediyePaketiGondericiAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HediyePaketiNotu {
            get {
                return this.HediyePaketiNotuField;
            }
            set {
                if ((object.ReferenceEquals(this.HediyePaketiNotuField, value) != true)) {
                    this.HediyePaketiNotuField = value;
                    this.RaisePropertyChanged("HediyePaketiNotu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HediyePaketiTutari {
            get {
                return this.HediyePaketiTutariField;
            }
            set {
                if ((this.HediyePaketiTutariField.Equals(value) != true)) {
                    this.HediyePaketiTutariField = value;
                    this.RaisePropertyChanged("HediyePaketiTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HediyePaketiVar {
            get {
                return this.HediyePaketiVarField;
            }
            set {
                if ((this.HediyePaketiVarField.Equals(value) != true)) {
                    this.HediyePaketiVarField = value;
                    this.RaisePropertyChanged("HediyePaketiVar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimTutari {
            get {
                return this.IndirimTutariField;
            }
            set {
                if ((this.IndirimTutariField.Equals(value) != true)) {
                    this.IndirimTutariField = value;
                    this.RaisePropertyChanged("IndirimTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMarketplace {
            get {
                return this.IsMarketplaceField;
            }
            set {
                if ((this.IsMarketplaceField.Equals(value) != true)) {
                    this.IsMarketplaceField = value;
                    this.RaisePropertyChanged("IsMarketplace");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KargoAdresId {
            get {
                return this.KargoAdresIdField;
            }
            set {
                if ((this.KargoAdresIdField.Equals(value) != true)) {
                    this.KargoAdresIdField = value;
                    this.RaisePropertyChanged("KargoAdresId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KargoFirmaId {
            get {
                return this.KargoFirmaIdField;
            }
            set {
                if ((this.KargoFirmaIdField.Equals(value) != true)) {
                    this.KargoFirmaIdField = value;
                    this.RaisePropertyChanged("KargoFirmaId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebSiparisKargoGondericiBilgi KargoGondericiBilgi {
            get {
                return this.KargoGondericiBilgiField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoGondericiBilgiField, value) != true)) {
                    this.KargoGondericiBilgiField = value;
                    this.RaisePropertyChanged("KargoGondericiBilgi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KargoKatkiPayi {
            get {
                return this.KargoKatkiPayiField;
            }
            set {
                if ((this.KargoKatkiPayiField.Equals(value) != true)) {
                    this.KargoKatkiPayiField = value;
                    this.RaisePropertyChanged("KargoKatkiPayi");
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
        public System.Nullable<System.DateTime> KargoyaSonVerilmeTarihi {
            get {
                return this.KargoyaSonVerilmeTarihiField;
            }
            set {
                if ((this.KargoyaSonVerilmeTarihiField.Equals(value) != true)) {
                    this.KargoyaSonVerilmeTarihiField = value;
                    this.RaisePropertyChanged("KargoyaSonVerilmeTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KdvOraniniSiparisUrundenAl {
            get {
                return this.KdvOraniniSiparisUrundenAlField;
            }
            set {
                if ((this.KdvOraniniSiparisUrundenAlField.Equals(value) != true)) {
                    this.KdvOraniniSiparisUrundenAlField = value;
                    this.RaisePropertyChanged("KdvOraniniSiparisUrundenAl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailGonder {
            get {
                return this.MailGonderField;
            }
            set {
                if ((this.MailGonderField.Equals(value) != true)) {
                    this.MailGonderField = value;
                    this.RaisePropertyChanged("MailGonder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MaliyetiSiparisUrundenAl {
            get {
                return this.MaliyetiSiparisUrundenAlField;
            }
            set {
                if ((this.MaliyetiSiparisUrundenAlField.Equals(value) != true)) {
                    this.MaliyetiSiparisUrundenAlField = value;
                    this.RaisePropertyChanged("MaliyetiSiparisUrundenAl");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceOdemeAlindi {
            get {
                return this.MarketPlaceOdemeAlindiField;
            }
            set {
                if ((this.MarketPlaceOdemeAlindiField.Equals(value) != true)) {
                    this.MarketPlaceOdemeAlindiField = value;
                    this.RaisePropertyChanged("MarketPlaceOdemeAlindi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MarketplaceKampanyaKodu {
            get {
                return this.MarketplaceKampanyaKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketplaceKampanyaKoduField, value) != true)) {
                    this.MarketplaceKampanyaKoduField = value;
                    this.RaisePropertyChanged("MarketplaceKampanyaKodu");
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
        public System.Nullable<System.DateTime> MusteriKargoTeslimTarihi {
            get {
                return this.MusteriKargoTeslimTarihiField;
            }
            set {
                if ((this.MusteriKargoTeslimTarihiField.Equals(value) != true)) {
                    this.MusteriKargoTeslimTarihiField = value;
                    this.RaisePropertyChanged("MusteriKargoTeslimTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebSiparisSaveOdeme Odeme {
            get {
                return this.OdemeField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemeField, value) != true)) {
                    this.OdemeField = value;
                    this.RaisePropertyChanged("Odeme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OdemeVadeTarihi {
            get {
                return this.OdemeVadeTarihiField;
            }
            set {
                if ((this.OdemeVadeTarihiField.Equals(value) != true)) {
                    this.OdemeVadeTarihiField = value;
                    this.RaisePropertyChanged("OdemeVadeTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebSiparisSaveOdeme> Odemeler {
            get {
                return this.OdemelerField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemelerField, value) != true)) {
                    this.OdemelerField = value;
                    this.RaisePropertyChanged("Odemeler");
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
        public int PazaryeriButikId {
            get {
                return this.PazaryeriButikIdField;
            }
            set {
                if ((this.PazaryeriButikIdField.Equals(value) != true)) {
                    this.PazaryeriButikIdField = value;
                    this.RaisePropertyChanged("PazaryeriButikId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PazaryeriIhracat {
            get {
                return this.PazaryeriIhracatField;
            }
            set {
                if ((this.PazaryeriIhracatField.Equals(value) != true)) {
                    this.PazaryeriIhracatField = value;
                    this.RaisePropertyChanged("PazaryeriIhracat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferansNo {
            get {
                return this.ReferansNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferansNoField, value) != true)) {
                    this.ReferansNoField = value;
                    this.RaisePropertyChanged("ReferansNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisKaynagi {
            get {
                return this.SiparisKaynagiField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisKaynagiField, value) != true)) {
                    this.SiparisKaynagiField = value;
                    this.RaisePropertyChanged("SiparisKaynagi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisNo {
            get {
                return this.SiparisNoField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisNoField, value) != true)) {
                    this.SiparisNoField = value;
                    this.RaisePropertyChanged("SiparisNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiparisNotu {
            get {
                return this.SiparisNotuField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisNotuField, value) != true)) {
                    this.SiparisNotuField = value;
                    this.RaisePropertyChanged("SiparisNotu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SmsGonder {
            get {
                return this.SmsGonderField;
            }
            set {
                if ((this.SmsGonderField.Equals(value) != true)) {
                    this.SmsGonderField = value;
                    this.RaisePropertyChanged("SmsGonder");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebTeslimatAdres TeslimatAdres {
            get {
                return this.TeslimatAdresField;
            }
            set {
                if ((object.ReferenceEquals(this.TeslimatAdresField, value) != true)) {
                    this.TeslimatAdresField = value;
                    this.RaisePropertyChanged("TeslimatAdres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TeslimatSaati {
            get {
                return this.TeslimatSaatiField;
            }
            set {
                if ((object.ReferenceEquals(this.TeslimatSaatiField, value) != true)) {
                    this.TeslimatSaatiField = value;
                    this.RaisePropertyChanged("TeslimatSaati");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TeslimatTarihi {
            get {
                return this.TeslimatTarihiField;
            }
            set {
                if ((this.TeslimatTarihiField.Equals(value) != true)) {
                    this.TeslimatTarihiField = value;
                    this.RaisePropertyChanged("TeslimatTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunTutari {
            get {
                return this.UrunTutariField;
            }
            set {
                if ((this.UrunTutariField.Equals(value) != true)) {
                    this.UrunTutariField = value;
                    this.RaisePropertyChanged("UrunTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunTutariKdv {
            get {
                return this.UrunTutariKdvField;
            }
            set {
                if ((this.UrunTutariKdvField.Equals(value) != true)) {
                    this.UrunTutariKdvField = value;
                    this.RaisePropertyChanged("UrunTutariKdv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebSiparisSaveUrun> Urunler {
            get {
                return this.UrunlerField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunlerField, value) != true)) {
                    this.UrunlerField = value;
                    this.RaisePropertyChanged("Urunler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UyeAdi {
            get {
                return this.UyeAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.UyeAdiField, value) != true)) {
                    this.UyeAdiField = value;
                    this.RaisePropertyChanged("UyeAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UyeCep {
            get {
                return this.UyeCepField;
            }
            set {
                if ((object.ReferenceEquals(this.UyeCepField, value) != true)) {
                    this.UyeCepField = value;
                    this.RaisePropertyChanged("UyeCep");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UyeId {
            get {
                return this.UyeIdField;
            }
            set {
                if ((this.UyeIdField.Equals(value) != true)) {
                    this.UyeIdField = value;
                    this.RaisePropertyChanged("UyeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeKazanimAktif {
            get {
                return this.UyeKazanimAktifField;
            }
            set {
                if ((this.UyeKazanimAktifField.Equals(value) != true)) {
                    this.UyeKazanimAktifField = value;
                    this.RaisePropertyChanged("UyeKazanimAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UyeMail {
            get {
                return this.UyeMailField;
            }
            set {
                if ((object.ReferenceEquals(this.UyeMailField, value) != true)) {
                    this.UyeMailField = value;
                    this.RaisePropertyChanged("UyeMail");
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
    
    [System.Runtime.Serialization.DataContractAttribute(Name="WebFaturaAdres", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class WebFaturaAdres : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdresField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AdresTarifiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AliciTelefonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntegrasyonIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FirmaAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IlceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MahalleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PostaKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SemtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UlkeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VergiDairesiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VergiNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isKurumsalField;
        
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
        public string Adres {
            get {
                return this.AdresField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresField, value) != true)) {
                    this.AdresField = value;
                    this.RaisePropertyChanged("Adres");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdresTarifi {
            get {
                return this.AdresTarifiField;
            }
            set {
                if ((object.ReferenceEquals(this.AdresTarifiField, value) != true)) {
                    this.AdresTarifiField = value;
                    this.RaisePropertyChanged("AdresTarifi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AliciTelefon {
            get {
                return this.AliciTelefonField;
            }
            set {
                if ((object.ReferenceEquals(this.AliciTelefonField, value) != true)) {
                    this.AliciTelefonField = value;
                    this.RaisePropertyChanged("AliciTelefon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntegrasyonId {
            get {
                return this.EntegrasyonIdField;
            }
            set {
                if ((object.ReferenceEquals(this.EntegrasyonIdField, value) != true)) {
                    this.EntegrasyonIdField = value;
                    this.RaisePropertyChanged("EntegrasyonId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirmaAdi {
            get {
                return this.FirmaAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.FirmaAdiField, value) != true)) {
                    this.FirmaAdiField = value;
                    this.RaisePropertyChanged("FirmaAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Il {
            get {
                return this.IlField;
            }
            set {
                if ((object.ReferenceEquals(this.IlField, value) != true)) {
                    this.IlField = value;
                    this.RaisePropertyChanged("Il");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ilce {
            get {
                return this.IlceField;
            }
            set {
                if ((object.ReferenceEquals(this.IlceField, value) != true)) {
                    this.IlceField = value;
                    this.RaisePropertyChanged("Ilce");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Mahalle {
            get {
                return this.MahalleField;
            }
            set {
                if ((object.ReferenceEquals(this.MahalleField, value) != true)) {
                    this.MahalleField = value;
                    this.RaisePropertyChanged("Mahalle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostaKodu {
            get {
                return this.PostaKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.PostaKoduField, value) != true)) {
                    this.PostaKoduField = value;
                    this.RaisePropertyChanged("PostaKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Semt {
            get {
                return this.SemtField;
            }
            set {
                if ((object.ReferenceEquals(this.SemtField, value) != true)) {
                    this.SemtField = value;
                    this.RaisePropertyChanged("Semt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ulke {
            get {
                return this.UlkeField;
            }
            set {
                if ((object.ReferenceEquals(this.UlkeField, value) != true)) {
                    this.UlkeField = value;
                    this.RaisePropertyChanged("Ulke");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VergiDairesi {
            get {
                return this.VergiDairesiField;
            }
            set {
                if ((object.ReferenceEquals(this.VergiDairesiField, value) != true)) {
                    this.VergiDairesiField = value;
                    this.RaisePropertyChanged("VergiDairesi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VergiNo {
            get {
                return this.VergiNoField;
            }
            set {
                if ((object.ReferenceEquals(this.VergiNoField, value) != true)) {
                    this.VergiNoField = value;
                    this.RaisePropertyChanged("VergiNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isKurumsal {
            get {
                return this.isKurumsalField;
            }
            set {
                if ((this.isKurumsalField.Equals(value) != true)) {
                    this.isKurumsalField = value;
                    this.RaisePropertyChanged("isKurumsal");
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
