namespace Reel.Infrastructure.TicimaxEticaretSiparis {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateMarketPlaceAreasRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class UpdateMarketPlaceAreasRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DigerFaturaNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> DigerFaturaNoGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IadeKomisyonFaturaNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IadeKomisyonFaturaNoGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IadeKomisyonTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IadeKomisyonTutariGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KargoKatkiPayiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoKatkiPayiFaturaNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KargoKatkiPayiFaturaNoGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KargoKatkiPayiGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> KargoyaSonVerilmeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KargoyaSonVerilmeTarihiGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KomisyonFaturaNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> KomisyonFaturaNoGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceOdemeAlindiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MarketPlaceOdemeAlindiGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarketplaceKampanyaKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MarketplaceKampanyaKoduGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> MusteriKargoTeslimTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MusteriKargoTeslimTarihiGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> OdemeVadeTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PazaryeriKomisyonTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PazaryeriKomisyonTutariGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double PazaryeriOdemeTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PazaryeriOdemeTutariGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> VadeTarihiGuncelleField;
        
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
        public string DigerFaturaNo {
            get {
                return this.DigerFaturaNoField;
            }
            set {
                if ((object.ReferenceEquals(this.DigerFaturaNoField, value) != true)) {
                    this.DigerFaturaNoField = value;
                    this.RaisePropertyChanged("DigerFaturaNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> DigerFaturaNoGuncelle {
            get {
                return this.DigerFaturaNoGuncelleField;
            }
            set {
                if ((this.DigerFaturaNoGuncelleField.Equals(value) != true)) {
                    this.DigerFaturaNoGuncelleField = value;
                    this.RaisePropertyChanged("DigerFaturaNoGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IadeKomisyonFaturaNo {
            get {
                return this.IadeKomisyonFaturaNoField;
            }
            set {
                if ((object.ReferenceEquals(this.IadeKomisyonFaturaNoField, value) != true)) {
                    this.IadeKomisyonFaturaNoField = value;
                    this.RaisePropertyChanged("IadeKomisyonFaturaNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IadeKomisyonFaturaNoGuncelle {
            get {
                return this.IadeKomisyonFaturaNoGuncelleField;
            }
            set {
                if ((this.IadeKomisyonFaturaNoGuncelleField.Equals(value) != true)) {
                    this.IadeKomisyonFaturaNoGuncelleField = value;
                    this.RaisePropertyChanged("IadeKomisyonFaturaNoGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IadeKomisyonTutari {
            get {
                return this.IadeKomisyonTutariField;
            }
            set {
                if ((this.IadeKomisyonTutariField.Equals(value) != true)) {
                    this.IadeKomisyonTutariField = value;
                    this.RaisePropertyChanged("IadeKomisyonTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IadeKomisyonTutariGuncelle {
            get {
                return this.IadeKomisyonTutariGuncelleField;
            }
            set {
                if ((this.IadeKomisyonTutariGuncelleField.Equals(value) != true)) {
                    this.IadeKomisyonTutariGuncelleField = value;
                    this.RaisePropertyChanged("IadeKomisyonTutariGuncelle");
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
        public string KargoKatkiPayiFaturaNo {
            get {
                return this.KargoKatkiPayiFaturaNoField;
            }
            set {
                if ((object.ReferenceEquals(this.KargoKatkiPayiFaturaNoField, value) != true)) {
                    this.KargoKatkiPayiFaturaNoField = value;
                    this.RaisePropertyChanged("KargoKatkiPayiFaturaNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KargoKatkiPayiFaturaNoGuncelle {
            get {
                return this.KargoKatkiPayiFaturaNoGuncelleField;
            }
            set {
                if ((this.KargoKatkiPayiFaturaNoGuncelleField.Equals(value) != true)) {
                    this.KargoKatkiPayiFaturaNoGuncelleField = value;
                    this.RaisePropertyChanged("KargoKatkiPayiFaturaNoGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KargoKatkiPayiGuncelle {
            get {
                return this.KargoKatkiPayiGuncelleField;
            }
            set {
                if ((this.KargoKatkiPayiGuncelleField.Equals(value) != true)) {
                    this.KargoKatkiPayiGuncelleField = value;
                    this.RaisePropertyChanged("KargoKatkiPayiGuncelle");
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
        public System.Nullable<bool> KargoyaSonVerilmeTarihiGuncelle {
            get {
                return this.KargoyaSonVerilmeTarihiGuncelleField;
            }
            set {
                if ((this.KargoyaSonVerilmeTarihiGuncelleField.Equals(value) != true)) {
                    this.KargoyaSonVerilmeTarihiGuncelleField = value;
                    this.RaisePropertyChanged("KargoyaSonVerilmeTarihiGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KomisyonFaturaNo {
            get {
                return this.KomisyonFaturaNoField;
            }
            set {
                if ((object.ReferenceEquals(this.KomisyonFaturaNoField, value) != true)) {
                    this.KomisyonFaturaNoField = value;
                    this.RaisePropertyChanged("KomisyonFaturaNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KomisyonFaturaNoGuncelle {
            get {
                return this.KomisyonFaturaNoGuncelleField;
            }
            set {
                if ((this.KomisyonFaturaNoGuncelleField.Equals(value) != true)) {
                    this.KomisyonFaturaNoGuncelleField = value;
                    this.RaisePropertyChanged("KomisyonFaturaNoGuncelle");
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
        public System.Nullable<bool> MarketPlaceOdemeAlindiGuncelle {
            get {
                return this.MarketPlaceOdemeAlindiGuncelleField;
            }
            set {
                if ((this.MarketPlaceOdemeAlindiGuncelleField.Equals(value) != true)) {
                    this.MarketPlaceOdemeAlindiGuncelleField = value;
                    this.RaisePropertyChanged("MarketPlaceOdemeAlindiGuncelle");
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
        public System.Nullable<bool> MarketplaceKampanyaKoduGuncelle {
            get {
                return this.MarketplaceKampanyaKoduGuncelleField;
            }
            set {
                if ((this.MarketplaceKampanyaKoduGuncelleField.Equals(value) != true)) {
                    this.MarketplaceKampanyaKoduGuncelleField = value;
                    this.RaisePropertyChanged("MarketplaceKampanyaKoduGuncelle");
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
        public System.Nullable<bool> MusteriKargoTeslimTarihiGuncelle {
            get {
                return this.MusteriKargoTeslimTarihiGuncelleField;
            }
            set {
                if ((this.MusteriKargoTeslimTarihiGuncelleField.Equals(value) != true)) {
                    this.MusteriKargoTeslimTarihiGuncelleField = value;
                    this.RaisePropertyChanged("MusteriKargoTeslimTarihiGuncelle");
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
        public double PazaryeriKomisyonTutari {
            get {
                return this.PazaryeriKomisyonTutariField;
            }
            set {
                if ((this.PazaryeriKomisyonTutariField.Equals(value) != true)) {
                    this.PazaryeriKomisyonTutariField = value;
                    this.RaisePropertyChanged("PazaryeriKomisyonTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PazaryeriKomisyonTutariGuncelle {
            get {
                return this.PazaryeriKomisyonTutariGuncelleField;
            }
            set {
                if ((this.PazaryeriKomisyonTutariGuncelleField.Equals(value) != true)) {
                    this.PazaryeriKomisyonTutariGuncelleField = value;
                    this.RaisePropertyChanged("PazaryeriKomisyonTutariGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PazaryeriOdemeTutari {
            get {
                return this.PazaryeriOdemeTutariField;
            }
            set {
                if ((this.PazaryeriOdemeTutariField.Equals(value) != true)) {
                    this.PazaryeriOdemeTutariField = value;
                    this.RaisePropertyChanged("PazaryeriOdemeTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PazaryeriOdemeTutariGuncelle {
            get {
                return this.PazaryeriOdemeTutariGuncelleField;
            }
            set {
                if ((this.PazaryeriOdemeTutariGuncelleField.Equals(value) != true)) {
                    this.PazaryeriOdemeTutariGuncelleField = value;
                    this.RaisePropertyChanged("PazaryeriOdemeTutariGuncelle");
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
        public System.Nullable<bool> VadeTarihiGuncelle {
            get {
                return this.VadeTarihiGuncelleField;
            }
            set {
                if ((this.VadeTarihiGuncelleField.Equals(value) != true)) {
                    this.VadeTarihiGuncelleField = value;
                    this.RaisePropertyChanged("VadeTarihiGuncelle");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisFaturaUrlRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SetSiparisFaturaUrlRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaturaNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> FaturaTarihiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaturaUrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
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
        public string FaturaNo {
            get {
                return this.FaturaNoField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaNoField, value) != true)) {
                    this.FaturaNoField = value;
                    this.RaisePropertyChanged("FaturaNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FaturaTarihi {
            get {
                return this.FaturaTarihiField;
            }
            set {
                if ((this.FaturaTarihiField.Equals(value) != true)) {
                    this.FaturaTarihiField = value;
                    this.RaisePropertyChanged("FaturaTarihi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaturaUrl {
            get {
                return this.FaturaUrlField;
            }
            set {
                if ((object.ReferenceEquals(this.FaturaUrlField, value) != true)) {
                    this.FaturaUrlField = value;
                    this.RaisePropertyChanged("FaturaUrl");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="MarketPlaceParamsRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class MarketPlaceParamsRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IslemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarketPlaceParamsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TabloField;
        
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
        public int Id {
            get {
                return this.IdField;
            }
            set {
                if ((this.IdField.Equals(value) != true)) {
                    this.IdField = value;
                    this.RaisePropertyChanged("Id");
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
        public string MarketPlaceParams {
            get {
                return this.MarketPlaceParamsField;
            }
            set {
                if ((object.ReferenceEquals(this.MarketPlaceParamsField, value) != true)) {
                    this.MarketPlaceParamsField = value;
                    this.RaisePropertyChanged("MarketPlaceParams");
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
        public int Tablo {
            get {
                return this.TabloField;
            }
            set {
                if ((this.TabloField.Equals(value) != true)) {
                    this.TabloField = value;
                    this.RaisePropertyChanged("Tablo");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="BLHataliOdeme", Namespace="http://schemas.datacontract.org/2004/07/Ticimax.BL")]
    public class BLHataliOdeme : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TaksitSayisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TarihField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double TutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UyeAdiField;
        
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
        public string Banka {
            get {
                return this.BankaField;
            }
            set {
                if ((object.ReferenceEquals(this.BankaField, value) != true)) {
                    this.BankaField = value;
                    this.RaisePropertyChanged("Banka");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Hata {
            get {
                return this.HataField;
            }
            set {
                if ((object.ReferenceEquals(this.HataField, value) != true)) {
                    this.HataField = value;
                    this.RaisePropertyChanged("Hata");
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
        public int TaksitSayisi {
            get {
                return this.TaksitSayisiField;
            }
            set {
                if ((this.TaksitSayisiField.Equals(value) != true)) {
                    this.TaksitSayisiField = value;
                    this.RaisePropertyChanged("TaksitSayisi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Tarih {
            get {
                return this.TarihField;
            }
            set {
                if ((this.TarihField.Equals(value) != true)) {
                    this.TarihField = value;
                    this.RaisePropertyChanged("Tarih");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisUrunIptalIadeRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SiparisUrunIptalIadeRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IadeTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KargoTutariIadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KartaIadeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<IptalIadeSiparisUrun> SiparisUrunListeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TumUrunlerDurumIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TumUrunlerIadeNedenIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TumUrunlerIslemField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TumuIptalField;
        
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
        public double IadeTutari {
            get {
                return this.IadeTutariField;
            }
            set {
                if ((this.IadeTutariField.Equals(value) != true)) {
                    this.IadeTutariField = value;
                    this.RaisePropertyChanged("IadeTutari");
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
        public bool KartaIade {
            get {
                return this.KartaIadeField;
            }
            set {
                if ((this.KartaIadeField.Equals(value) != true)) {
                    this.KartaIadeField = value;
                    this.RaisePropertyChanged("KartaIade");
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
        public System.Collections.Generic.List<IptalIadeSiparisUrun> SiparisUrunListe {
            get {
                return this.SiparisUrunListeField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisUrunListeField, value) != true)) {
                    this.SiparisUrunListeField = value;
                    this.RaisePropertyChanged("SiparisUrunListe");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TumUrunlerDurumID {
            get {
                return this.TumUrunlerDurumIDField;
            }
            set {
                if ((this.TumUrunlerDurumIDField.Equals(value) != true)) {
                    this.TumUrunlerDurumIDField = value;
                    this.RaisePropertyChanged("TumUrunlerDurumID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TumUrunlerIadeNedenID {
            get {
                return this.TumUrunlerIadeNedenIDField;
            }
            set {
                if ((this.TumUrunlerIadeNedenIDField.Equals(value) != true)) {
                    this.TumUrunlerIadeNedenIDField = value;
                    this.RaisePropertyChanged("TumUrunlerIadeNedenID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TumUrunlerIslem {
            get {
                return this.TumUrunlerIslemField;
            }
            set {
                if ((this.TumUrunlerIslemField.Equals(value) != true)) {
                    this.TumUrunlerIslemField = value;
                    this.RaisePropertyChanged("TumUrunlerIslem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TumuIptal {
            get {
                return this.TumuIptalField;
            }
            set {
                if ((this.TumuIptalField.Equals(value) != true)) {
                    this.TumuIptalField = value;
                    this.RaisePropertyChanged("TumuIptal");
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
