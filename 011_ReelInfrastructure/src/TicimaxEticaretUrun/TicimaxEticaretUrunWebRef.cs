namespace Reel.Infrastructure.TicimaxEticaretUrun {
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateUrunDilRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class UpdateUrunDilRequest : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UrunDilAyar ayarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string dilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunDil> listeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UrunDilAyar Ayar {
            get {
                return this.ayarField;
            }
            set {
                if ((object.ReferenceEquals(this.ayarField, value) != true)) {
                    this.ayarField = value;
                    this.RaisePropertyChanged("Ayar");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dil {
            get {
                return this.dilField;
            }
            set {
                if ((object.ReferenceEquals(this.dilField, value) != true)) {
                    this.dilField = value;
                    this.RaisePropertyChanged("Dil");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunDil> Liste {
            get {
                return this.listeField;
            }
            set {
                if ((object.ReferenceEquals(this.listeField, value) != true)) {
                    this.listeField = value;
                    this.RaisePropertyChanged("Liste");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunDilAyar", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class UrunDilAyar : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool aciklamaGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool adwordsAciklamaGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool adwordsKategoriGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool adwordsTipGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool aramaAnahtarKelimeGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool onYaziGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ozelAlan1GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ozelAlan2GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ozelAlan3GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ozelAlan4GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ozelAlan5GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool satisBirimiGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool seoAnahtarKelimeGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool seoNoFollowGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool seoNoIndexGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool seoSayfaAciklamaGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool seoSayfaBaslikGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool tedarikciKodunaGoreGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool urunAdiGuncelleField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AciklamaGuncelle {
            get {
                return this.aciklamaGuncelleField;
            }
            set {
                if ((this.aciklamaGuncelleField.Equals(value) != true)) {
                    this.aciklamaGuncelleField = value;
                    this.RaisePropertyChanged("AciklamaGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdwordsAciklamaGuncelle {
            get {
                return this.adwordsAciklamaGuncelleField;
            }
            set {
                if ((this.adwordsAciklamaGuncelleField.Equals(value) != true)) {
                    this.adwordsAciklamaGuncelleField = value;
                    this.RaisePropertyChanged("AdwordsAciklamaGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdwordsKategoriGuncelle {
            get {
                return this.adwordsKategoriGuncelleField;
            }
            set {
                if ((this.adwordsKategoriGuncelleField.Equals(value) != true)) {
                    this.adwordsKategoriGuncelleField = value;
                    this.RaisePropertyChanged("AdwordsKategoriGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdwordsTipGuncelle {
            get {
                return this.adwordsTipGuncelleField;
            }
            set {
                if ((this.adwordsTipGuncelleField.Equals(value) != true)) {
                    this.adwordsTipGuncelleField = value;
                    this.RaisePropertyChanged("AdwordsTipGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AramaAnahtarKelimeGuncelle {
            get {
                return this.aramaAnahtarKelimeGuncelleField;
            }
            set {
                if ((this.aramaAnahtarKelimeGuncelleField.Equals(value) != true)) {
                    this.aramaAnahtarKelimeGuncelleField = value;
                    this.RaisePropertyChanged("AramaAnahtarKelimeGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnYaziGuncelle {
            get {
                return this.onYaziGuncelleField;
            }
            set {
                if ((this.onYaziGuncelleField.Equals(value) != true)) {
                    this.onYaziGuncelleField = value;
                    this.RaisePropertyChanged("OnYaziGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan1Guncelle {
            get {
                return this.ozelAlan1GuncelleField;
            }
            set {
                if ((this.ozelAlan1GuncelleField.Equals(value) != true)) {
                    this.ozelAlan1GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan1Guncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan2Guncelle {
            get {
                return this.ozelAlan2GuncelleField;
            }
            set {
                if ((this.ozelAlan2GuncelleField.Equals(value) != true)) {
                    this.ozelAlan2GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan2Guncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan3Guncelle {
            get {
                return this.ozelAlan3GuncelleField;
            }
            set {
                if ((this.ozelAlan3GuncelleField.Equals(value) != true)) {
                    this.ozelAlan3GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan3Guncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan4Guncelle {
            get {
                return this.ozelAlan4GuncelleField;
            }
            set {
                if ((this.ozelAlan4GuncelleField.Equals(value) != true)) {
                    this.ozelAlan4GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan4Guncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan5Guncelle {
            get {
                return this.ozelAlan5GuncelleField;
            }
            set {
                if ((this.ozelAlan5GuncelleField.Equals(value) != true)) {
                    this.ozelAlan5GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan5Guncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SatisBirimiGuncelle {
            get {
                return this.satisBirimiGuncelleField;
            }
            set {
                if ((this.satisBirimiGuncelleField.Equals(value) != true)) {
                    this.satisBirimiGuncelleField = value;
                    this.RaisePropertyChanged("SatisBirimiGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoAnahtarKelimeGuncelle {
            get {
                return this.seoAnahtarKelimeGuncelleField;
            }
            set {
                if ((this.seoAnahtarKelimeGuncelleField.Equals(value) != true)) {
                    this.seoAnahtarKelimeGuncelleField = value;
                    this.RaisePropertyChanged("SeoAnahtarKelimeGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoNoFollowGuncelle {
            get {
                return this.seoNoFollowGuncelleField;
            }
            set {
                if ((this.seoNoFollowGuncelleField.Equals(value) != true)) {
                    this.seoNoFollowGuncelleField = value;
                    this.RaisePropertyChanged("SeoNoFollowGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoNoIndexGuncelle {
            get {
                return this.seoNoIndexGuncelleField;
            }
            set {
                if ((this.seoNoIndexGuncelleField.Equals(value) != true)) {
                    this.seoNoIndexGuncelleField = value;
                    this.RaisePropertyChanged("SeoNoIndexGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoSayfaAciklamaGuncelle {
            get {
                return this.seoSayfaAciklamaGuncelleField;
            }
            set {
                if ((this.seoSayfaAciklamaGuncelleField.Equals(value) != true)) {
                    this.seoSayfaAciklamaGuncelleField = value;
                    this.RaisePropertyChanged("SeoSayfaAciklamaGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoSayfaBaslikGuncelle {
            get {
                return this.seoSayfaBaslikGuncelleField;
            }
            set {
                if ((this.seoSayfaBaslikGuncelleField.Equals(value) != true)) {
                    this.seoSayfaBaslikGuncelleField = value;
                    this.RaisePropertyChanged("SeoSayfaBaslikGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TedarikciKodunaGoreGuncelle {
            get {
                return this.tedarikciKodunaGoreGuncelleField;
            }
            set {
                if ((this.tedarikciKodunaGoreGuncelleField.Equals(value) != true)) {
                    this.tedarikciKodunaGoreGuncelleField = value;
                    this.RaisePropertyChanged("TedarikciKodunaGoreGuncelle");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunAdiGuncelle {
            get {
                return this.urunAdiGuncelleField;
            }
            set {
                if ((this.urunAdiGuncelleField.Equals(value) != true)) {
                    this.urunAdiGuncelleField = value;
                    this.RaisePropertyChanged("UrunAdiGuncelle");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunDil", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class UrunDil : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string aciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string adwordsAciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string adwordsKategoriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string adwordsTipField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string aramaAnahtarKelimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int iDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string onYaziField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ozelAlan1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ozelAlan2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ozelAlan3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ozelAlan4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ozelAlan5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string satisBirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string seoAnahtarKelimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool seoNoFollowField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool seoNoIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string seoSayfaAciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string seoSayfaBaslikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string tedarikciKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string urunAdiField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Aciklama {
            get {
                return this.aciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.aciklamaField, value) != true)) {
                    this.aciklamaField = value;
                    this.RaisePropertyChanged("Aciklama");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdwordsAciklama {
            get {
                return this.adwordsAciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.adwordsAciklamaField, value) != true)) {
                    this.adwordsAciklamaField = value;
                    this.RaisePropertyChanged("AdwordsAciklama");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdwordsKategori {
            get {
                return this.adwordsKategoriField;
            }
            set {
                if ((object.ReferenceEquals(this.adwordsKategoriField, value) != true)) {
                    this.adwordsKategoriField = value;
                    this.RaisePropertyChanged("AdwordsKategori");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdwordsTip {
            get {
                return this.adwordsTipField;
            }
            set {
                if ((object.ReferenceEquals(this.adwordsTipField, value) != true)) {
                    this.adwordsTipField = value;
                    this.RaisePropertyChanged("AdwordsTip");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AramaAnahtarKelime {
            get {
                return this.aramaAnahtarKelimeField;
            }
            set {
                if ((object.ReferenceEquals(this.aramaAnahtarKelimeField, value) != true)) {
                    this.aramaAnahtarKelimeField = value;
                    this.RaisePropertyChanged("AramaAnahtarKelime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.iDField;
            }
            set {
                if ((this.iDField.Equals(value) != true)) {
                    this.iDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OnYazi {
            get {
                return this.onYaziField;
            }
            set {
                if ((object.ReferenceEquals(this.onYaziField, value) != true)) {
                    this.onYaziField = value;
                    this.RaisePropertyChanged("OnYazi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OzelAlan1 {
            get {
                return this.ozelAlan1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ozelAlan1Field, value) != true)) {
                    this.ozelAlan1Field = value;
                    this.RaisePropertyChanged("OzelAlan1");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OzelAlan2 {
            get {
                return this.ozelAlan2Field;
            }
            set {
                if ((object.ReferenceEquals(this.ozelAlan2Field, value) != true)) {
                    this.ozelAlan2Field = value;
                    this.RaisePropertyChanged("OzelAlan2");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OzelAlan3 {
            get {
                return this.ozelAlan3Field;
            }
            set {
                if ((object.ReferenceEquals(this.ozelAlan3Field, value) != true)) {
                    this.ozelAlan3Field = value;
                    this.RaisePropertyChanged("OzelAlan3");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OzelAlan4 {
            get {
                return this.ozelAlan4Field;
            }
            set {
                if ((object.ReferenceEquals(this.ozelAlan4Field, value) != true)) {
                    this.ozelAlan4Field = value;
                    this.RaisePropertyChanged("OzelAlan4");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OzelAlan5 {
            get {
                return this.ozelAlan5Field;
            }
            set {
                if ((object.ReferenceEquals(this.ozelAlan5Field, value) != true)) {
                    this.ozelAlan5Field = value;
                    this.RaisePropertyChanged("OzelAlan5");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SatisBirimi {
            get {
                return this.satisBirimiField;
            }
            set {
                if ((object.ReferenceEquals(this.satisBirimiField, value) != true)) {
                    this.satisBirimiField = value;
                    this.RaisePropertyChanged("SatisBirimi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoAnahtarKelime {
            get {
                return this.seoAnahtarKelimeField;
            }
            set {
                if ((object.ReferenceEquals(this.seoAnahtarKelimeField, value) != true)) {
                    this.seoAnahtarKelimeField = value;
                    this.RaisePropertyChanged("SeoAnahtarKelime");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoNoFollow {
            get {
                return this.seoNoFollowField;
            }
            set {
                if ((this.seoNoFollowField.Equals(value) != true)) {
                    this.seoNoFollowField = value;
                    this.RaisePropertyChanged("SeoNoFollow");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoNoIndex {
            get {
                return this.seoNoIndexField;
            }
            set {
                if ((this.seoNoIndexField.Equals(value) != true)) {
                    this.seoNoIndexField = value;
                    this.RaisePropertyChanged("SeoNoIndex");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoSayfaAciklama {
            get {
                return this.seoSayfaAciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.seoSayfaAciklamaField, value) != true)) {
                    this.seoSayfaAciklamaField = value;
                    this.RaisePropertyChanged("SeoSayfaAciklama");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoSayfaBaslik {
            get {
                return this.seoSayfaBaslikField;
            }
            set {
                if ((object.ReferenceEquals(this.seoSayfaBaslikField, value) != true)) {
                    this.seoSayfaBaslikField = value;
                    this.RaisePropertyChanged("SeoSayfaBaslik");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TedarikciKodu {
            get {
                return this.tedarikciKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.tedarikciKoduField, value) != true)) {
                    this.tedarikciKoduField = value;
                    this.RaisePropertyChanged("TedarikciKodu");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunAdi {
            get {
                return this.urunAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.urunAdiField, value) != true)) {
                    this.urunAdiField = value;
                    this.RaisePropertyChanged("UrunAdi");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveUrunKartiVideoRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class SaveUrunKartiVideoRequest : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ekliVideoKaldirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int urunKartiIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UrunKartiVideo videoAyarField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EkliVideoKaldir {
            get {
                return this.ekliVideoKaldirField;
            }
            set {
                if ((this.ekliVideoKaldirField.Equals(value) != true)) {
                    this.ekliVideoKaldirField = value;
                    this.RaisePropertyChanged("EkliVideoKaldir");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunKartiId {
            get {
                return this.urunKartiIdField;
            }
            set {
                if ((this.urunKartiIdField.Equals(value) != true)) {
                    this.urunKartiIdField = value;
                    this.RaisePropertyChanged("UrunKartiId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UrunKartiVideo VideoAyar {
            get {
                return this.videoAyarField;
            }
            set {
                if ((object.ReferenceEquals(this.videoAyarField, value) != true)) {
                    this.videoAyarField = value;
                    this.RaisePropertyChanged("VideoAyar");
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
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunKartiVideo", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class UrunKartiVideo : System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool otomatikOynatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool tumKontrolleriGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UrunDetayVideoAyar urunDetayVideoAyarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool urunListedeGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string videoLinkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool videoSesAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string videoTagTipiField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OtomatikOynat {
            get {
                return this.otomatikOynatField;
            }
            set {
                if ((this.otomatikOynatField.Equals(value) != true)) {
                    this.otomatikOynatField = value;
                    this.RaisePropertyChanged("OtomatikOynat");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TumKontrolleriGoster {
            get {
                return this.tumKontrolleriGosterField;
            }
            set {
                if ((this.tumKontrolleriGosterField.Equals(value) != true)) {
                    this.tumKontrolleriGosterField = value;
                    this.RaisePropertyChanged("TumKontrolleriGoster");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UrunDetayVideoAyar UrunDetayVideoAyar {
            get {
                return this.urunDetayVideoAyarField;
            }
            set {
                if ((object.ReferenceEquals(this.urunDetayVideoAyarField, value) != true)) {
                    this.urunDetayVideoAyarField = value;
                    this.RaisePropertyChanged("UrunDetayVideoAyar");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunListedeGoster {
            get {
                return this.urunListedeGosterField;
            }
            set {
                if ((this.urunListedeGosterField.Equals(value) != true)) {
                    this.urunListedeGosterField = value;
                    this.RaisePropertyChanged("UrunListedeGoster");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VideoLink {
            get {
                return this.videoLinkField;
            }
            set {
                if ((object.ReferenceEquals(this.videoLinkField, value) != true)) {
                    this.videoLinkField = value;
                    this.RaisePropertyChanged("VideoLink");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VideoSesAktif {
            get {
                return this.videoSesAktifField;
            }
            set {
                if ((this.videoSesAktifField.Equals(value) != true)) {
                    this.videoSesAktifField = value;
                    this.RaisePropertyChanged("VideoSesAktif");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VideoTagTipi {
            get {
                return this.videoTagTipiField;
            }
            set {
                if ((object.ReferenceEquals(this.videoTagTipiField, value) != true)) {
                    this.videoTagTipiField = value;
                    this.RaisePropertyChanged("VideoTagTipi");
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
