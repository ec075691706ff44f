namespace Reel.Infrastructure.TicimaxEticaretSiparis
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebHediyeCekiOlusturRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebHediyeCekiOlusturRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AndroidAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BaskaKampanyalarlaBilestirilebilirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretSiparis.BLHediyeCekiKampanya> BirlestirilebilirKampanyalarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GrupAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HediyeCekiniOdemeOlarakKaydetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IOSAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimDegeriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndirimTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IndirimliUrunleKullanilabilirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KargoUcretsizField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KategoriIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KullanimSayisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MarkaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MinTutarKosuldaGecerliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double MinimumUrunTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MobilAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ParcaliIadeAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ParcaliIptalAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TarihBaslagicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TarihBitisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TumuIadeAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> TumuIptalAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UyeAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeMaksimumKullanimSayisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool WebAktifField;
        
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
        public bool AndroidAktif {
            get {
                return this.AndroidAktifField;
            }
            set {
                if ((this.AndroidAktifField.Equals(value) != true)) {
                    this.AndroidAktifField = value;
                    this.RaisePropertyChanged("AndroidAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BaskaKampanyalarlaBilestirilebilir {
            get {
                return this.BaskaKampanyalarlaBilestirilebilirField;
            }
            set {
                if ((this.BaskaKampanyalarlaBilestirilebilirField.Equals(value) != true)) {
                    this.BaskaKampanyalarlaBilestirilebilirField = value;
                    this.RaisePropertyChanged("BaskaKampanyalarlaBilestirilebilir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<Reel.Infrastructure.TicimaxEticaretSiparis.BLHediyeCekiKampanya> BirlestirilebilirKampanyalar {
            get {
                return this.BirlestirilebilirKampanyalarField;
            }
            set {
                if ((object.ReferenceEquals(this.BirlestirilebilirKampanyalarField, value) != true)) {
                    this.BirlestirilebilirKampanyalarField = value;
                    this.RaisePropertyChanged("BirlestirilebilirKampanyalar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrupAdi {
            get {
                return this.GrupAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.GrupAdiField, value) != true)) {
                    this.GrupAdiField = value;
                    this.RaisePropertyChanged("GrupAdi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HediyeCekiniOdemeOlarakKaydet {
            get {
                return this.HediyeCekiniOdemeOlarakKaydetField;
            }
            set {
                if ((this.HediyeCekiniOdemeOlarakKaydetField.Equals(value) != true)) {
                    this.HediyeCekiniOdemeOlarakKaydetField = value;
                    this.RaisePropertyChanged("HediyeCekiniOdemeOlarakKaydet");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IOSAktif {
            get {
                return this.IOSAktifField;
            }
            set {
                if ((this.IOSAktifField.Equals(value) != true)) {
                    this.IOSAktifField = value;
                    this.RaisePropertyChanged("IOSAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimDegeri {
            get {
                return this.IndirimDegeriField;
            }
            set {
                if ((this.IndirimDegeriField.Equals(value) != true)) {
                    this.IndirimDegeriField = value;
                    this.RaisePropertyChanged("IndirimDegeri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IndirimTipi {
            get {
                return this.IndirimTipiField;
            }
            set {
                if ((this.IndirimTipiField.Equals(value) != true)) {
                    this.IndirimTipiField = value;
                    this.RaisePropertyChanged("IndirimTipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndirimliUrunleKullanilabilir {
            get {
                return this.IndirimliUrunleKullanilabilirField;
            }
            set {
                if ((this.IndirimliUrunleKullanilabilirField.Equals(value) != true)) {
                    this.IndirimliUrunleKullanilabilirField = value;
                    this.RaisePropertyChanged("IndirimliUrunleKullanilabilir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KargoUcretsiz {
            get {
                return this.KargoUcretsizField;
            }
            set {
                if ((this.KargoUcretsizField.Equals(value) != true)) {
                    this.KargoUcretsizField = value;
                    this.RaisePropertyChanged("KargoUcretsiz");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KategoriId {
            get {
                return this.KategoriIdField;
            }
            set {
                if ((this.KategoriIdField.Equals(value) != true)) {
                    this.KategoriIdField = value;
                    this.RaisePropertyChanged("KategoriId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Kod {
            get {
                return this.KodField;
            }
            set {
                if ((object.ReferenceEquals(this.KodField, value) != true)) {
                    this.KodField = value;
                    this.RaisePropertyChanged("Kod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KullanimSayisi {
            get {
                return this.KullanimSayisiField;
            }
            set {
                if ((this.KullanimSayisiField.Equals(value) != true)) {
                    this.KullanimSayisiField = value;
                    this.RaisePropertyChanged("KullanimSayisi");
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
        public bool MinTutarKosuldaGecerli {
            get {
                return this.MinTutarKosuldaGecerliField;
            }
            set {
                if ((this.MinTutarKosuldaGecerliField.Equals(value) != true)) {
                    this.MinTutarKosuldaGecerliField = value;
                    this.RaisePropertyChanged("MinTutarKosuldaGecerli");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double MinimumUrunTutari {
            get {
                return this.MinimumUrunTutariField;
            }
            set {
                if ((this.MinimumUrunTutariField.Equals(value) != true)) {
                    this.MinimumUrunTutariField = value;
                    this.RaisePropertyChanged("MinimumUrunTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MobilAktif {
            get {
                return this.MobilAktifField;
            }
            set {
                if ((this.MobilAktifField.Equals(value) != true)) {
                    this.MobilAktifField = value;
                    this.RaisePropertyChanged("MobilAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ParcaliIadeAktif {
            get {
                return this.ParcaliIadeAktifField;
            }
            set {
                if ((this.ParcaliIadeAktifField.Equals(value) != true)) {
                    this.ParcaliIadeAktifField = value;
                    this.RaisePropertyChanged("ParcaliIadeAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ParcaliIptalAktif {
            get {
                return this.ParcaliIptalAktifField;
            }
            set {
                if ((this.ParcaliIptalAktifField.Equals(value) != true)) {
                    this.ParcaliIptalAktifField = value;
                    this.RaisePropertyChanged("ParcaliIptalAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TarihBaslagic {
            get {
                return this.TarihBaslagicField;
            }
            set {
                if ((this.TarihBaslagicField.Equals(value) != true)) {
                    this.TarihBaslagicField = value;
                    this.RaisePropertyChanged("TarihBaslagic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TarihBitis {
            get {
                return this.TarihBitisField;
            }
            set {
                if ((this.TarihBitisField.Equals(value) != true)) {
                    this.TarihBitisField = value;
                    this.RaisePropertyChanged("TarihBitis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TumuIadeAktif {
            get {
                return this.TumuIadeAktifField;
            }
            set {
                if ((this.TumuIadeAktifField.Equals(value) != true)) {
                    this.TumuIadeAktifField = value;
                    this.RaisePropertyChanged("TumuIadeAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TumuIptalAktif {
            get {
                return this.TumuIptalAktifField;
            }
            set {
                if ((this.TumuIptalAktifField.Equals(value) != true)) {
                    this.TumuIptalAktifField = value;
                    this.RaisePropertyChanged("TumuIptalAktif");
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
        public int UyeID {
            get {
                return this.UyeIDField;
            }
            set {
                if ((this.UyeIDField.Equals(value) != true)) {
                    this.UyeIDField = value;
                    this.RaisePropertyChanged("UyeID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UyeMaksimumKullanimSayisi {
            get {
                return this.UyeMaksimumKullanimSayisiField;
            }
            set {
                if ((this.UyeMaksimumKullanimSayisiField.Equals(value) != true)) {
                    this.UyeMaksimumKullanimSayisiField = value;
                    this.RaisePropertyChanged("UyeMaksimumKullanimSayisi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WebAktif {
            get {
                return this.WebAktifField;
            }
            set {
                if ((this.WebAktifField.Equals(value) != true)) {
                    this.WebAktifField = value;
                    this.RaisePropertyChanged("WebAktif");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BLHediyeCekiKampanya", Namespace="http://schemas.datacontract.org/2004/07/Ticimax.BL")]
    public class BLHediyeCekiKampanya : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int idField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tanimField;
        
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
        public int id {
            get {
                return this.idField;
            }
            set {
                if ((this.idField.Equals(value) != true)) {
                    this.idField = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string tanim {
            get {
                return this.tanimField;
            }
            set {
                if ((object.ReferenceEquals(this.tanimField, value) != true)) {
                    this.tanimField = value;
                    this.RaisePropertyChanged("tanim");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetHediyeCekiKullanildiRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SetHediyeCekiKullanildiRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HediyeCekiIdField;
        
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
        public int HediyeCekiId {
            get {
                return this.HediyeCekiIdField;
            }
            set {
                if ((this.HediyeCekiIdField.Equals(value) != true)) {
                    this.HediyeCekiIdField = value;
                    this.RaisePropertyChanged("HediyeCekiId");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisDurumRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SetSiparisDurumRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebSiparisDurumlari DurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipLinkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MailBilgilendirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PreventStockOperationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNoField;
        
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
        public WebSiparisDurumlari Durum {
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
        public string KargoTakipNo {
            get {
                return this.KargoTakipNoField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoTakipNoField, value) != true)) {
                    this.KargoTakipNoField = value;
                    this.RaisePropertyChanged("KargoTakipNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MailBilgilendir {
            get {
                return this.MailBilgilendirField;
            }
            set {
                if ((this.MailBilgilendirField.Equals(value) != true)) {
                    this.MailBilgilendirField = value;
                    this.RaisePropertyChanged("MailBilgilendir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PreventStockOperation {
            get {
                return this.PreventStockOperationField;
            }
            set {
                if ((this.PreventStockOperationField.Equals(value) != true)) {
                    this.PreventStockOperationField = value;
                    this.RaisePropertyChanged("PreventStockOperation");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisUrunDurumRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SetSiparisUrunDurumRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AdetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BankaKomisyonuIadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int DurumIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IadeNedenIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IslemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KargoTutariIadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KartaIadeYapField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisUrunIDField;
        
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
        public bool BankaKomisyonuIade {
            get {
                return this.BankaKomisyonuIadeField;
            }
            set {
                if ((this.BankaKomisyonuIadeField.Equals(value) != true)) {
                    this.BankaKomisyonuIadeField = value;
                    this.RaisePropertyChanged("BankaKomisyonuIade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DurumID {
            get {
                return this.DurumIDField;
            }
            set {
                if ((this.DurumIDField.Equals(value) != true)) {
                    this.DurumIDField = value;
                    this.RaisePropertyChanged("DurumID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IadeNedenID {
            get {
                return this.IadeNedenIDField;
            }
            set {
                if ((this.IadeNedenIDField.Equals(value) != true)) {
                    this.IadeNedenIDField = value;
                    this.RaisePropertyChanged("IadeNedenID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Islem {
            get {
                return this.IslemField;
            }
            set {
                if ((this.IslemField.Equals(value) != true)) {
                    this.IslemField = value;
                    this.RaisePropertyChanged("Islem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KargoTutariIade {
            get {
                return this.KargoTutariIadeField;
            }
            set {
                if ((this.KargoTutariIadeField.Equals(value) != true)) {
                    this.KargoTutariIadeField = value;
                    this.RaisePropertyChanged("KargoTutariIade");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KartaIadeYap {
            get {
                return this.KartaIadeYapField;
            }
            set {
                if ((this.KartaIadeYapField.Equals(value) != true)) {
                    this.KartaIadeYapField = value;
                    this.RaisePropertyChanged("KartaIadeYap");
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
        public int SiparisUrunID {
            get {
                return this.SiparisUrunIDField;
            }
            set {
                if ((this.SiparisUrunIDField.Equals(value) != true)) {
                    this.SiparisUrunIDField = value;
                    this.RaisePropertyChanged("SiparisUrunID");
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisiKargoyaGonderRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SiparisiKargoyaGonderRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoEntegrasyonIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MngMasrafkoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PaketIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisUrunDurumuIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SmsGonderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UpsGonderiOncesiBildirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UpsPaketAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UpsPaketTipiField;
        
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
        public int KargoEntegrasyonId {
            get {
                return this.KargoEntegrasyonIdField;
            }
            set {
                if ((this.KargoEntegrasyonIdField.Equals(value) != true)) {
                    this.KargoEntegrasyonIdField = value;
                    this.RaisePropertyChanged("KargoEntegrasyonId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MngMasrafkodu {
            get {
                return this.MngMasrafkoduField;
            }
            set {
                if ((object.ReferenceEquals(this.MngMasrafkoduField, value) != true)) {
                    this.MngMasrafkoduField = value;
                    this.RaisePropertyChanged("MngMasrafkodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PaketId {
            get {
                return this.PaketIdField;
            }
            set {
                if ((this.PaketIdField.Equals(value) != true)) {
                    this.PaketIdField = value;
                    this.RaisePropertyChanged("PaketId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisId {
            get {
                return this.SiparisIdField;
            }
            set {
                if ((this.SiparisIdField.Equals(value) != true)) {
                    this.SiparisIdField = value;
                    this.RaisePropertyChanged("SiparisId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SiparisUrunDurumuId {
            get {
                return this.SiparisUrunDurumuIdField;
            }
            set {
                if ((this.SiparisUrunDurumuIdField.Equals(value) != true)) {
                    this.SiparisUrunDurumuIdField = value;
                    this.RaisePropertyChanged("SiparisUrunDurumuId");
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
        public bool UpsGonderiOncesiBildir {
            get {
                return this.UpsGonderiOncesiBildirField;
            }
            set {
                if ((this.UpsGonderiOncesiBildirField.Equals(value) != true)) {
                    this.UpsGonderiOncesiBildirField = value;
                    this.RaisePropertyChanged("UpsGonderiOncesiBildir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UpsPaketAdedi {
            get {
                return this.UpsPaketAdediField;
            }
            set {
                if ((this.UpsPaketAdediField.Equals(value) != true)) {
                    this.UpsPaketAdediField = value;
                    this.RaisePropertyChanged("UpsPaketAdedi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UpsPaketTipi {
            get {
                return this.UpsPaketTipiField;
            }
            set {
                if ((object.ReferenceEquals(this.UpsPaketTipiField, value) != true)) {
                    this.UpsPaketTipiField = value;
                    this.RaisePropertyChanged("UpsPaketTipi");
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
