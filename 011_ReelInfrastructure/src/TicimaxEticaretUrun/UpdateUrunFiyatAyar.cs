namespace Reel.Infrastructure.TicimaxEticaretUrun {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateUrunFiyatAyar", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UpdateUrunFiyatAyar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BarkodKodunaGoreGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IndirimliFiyatGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TedarikciKodu2GoreGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TedarikciKodunaGoreGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunIdGoreGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunKartiIdGoreGuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat1GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat2GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat3GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat4GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat5GuncelleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VaryasyonGuncelleField;
        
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
        public bool BarkodKodunaGoreGuncelle {
            get {
                return this.BarkodKodunaGoreGuncelleField;
            }
            set {
                if ((this.BarkodKodunaGoreGuncelleField.Equals(value) != true)) {
                    this.BarkodKodunaGoreGuncelleField = value;
                    this.RaisePropertyChanged("BarkodKodunaGoreGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndirimliFiyatGuncelle {
            get {
                return this.IndirimliFiyatGuncelleField;
            }
            set {
                if ((this.IndirimliFiyatGuncelleField.Equals(value) != true)) {
                    this.IndirimliFiyatGuncelleField = value;
                    this.RaisePropertyChanged("IndirimliFiyatGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TedarikciKodu2GoreGuncelle {
            get {
                return this.TedarikciKodu2GoreGuncelleField;
            }
            set {
                if ((this.TedarikciKodu2GoreGuncelleField.Equals(value) != true)) {
                    this.TedarikciKodu2GoreGuncelleField = value;
                    this.RaisePropertyChanged("TedarikciKodu2GoreGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TedarikciKodunaGoreGuncelle {
            get {
                return this.TedarikciKodunaGoreGuncelleField;
            }
            set {
                if ((this.TedarikciKodunaGoreGuncelleField.Equals(value) != true)) {
                    this.TedarikciKodunaGoreGuncelleField = value;
                    this.RaisePropertyChanged("TedarikciKodunaGoreGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunIdGoreGuncelle {
            get {
                return this.UrunIdGoreGuncelleField;
            }
            set {
                if ((this.UrunIdGoreGuncelleField.Equals(value) != true)) {
                    this.UrunIdGoreGuncelleField = value;
                    this.RaisePropertyChanged("UrunIdGoreGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunKartiIdGoreGuncelle {
            get {
                return this.UrunKartiIdGoreGuncelleField;
            }
            set {
                if ((this.UrunKartiIdGoreGuncelleField.Equals(value) != true)) {
                    this.UrunKartiIdGoreGuncelleField = value;
                    this.RaisePropertyChanged("UrunKartiIdGoreGuncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat1Guncelle {
            get {
                return this.UyeTipiFiyat1GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat1GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat1GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat1Guncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat2Guncelle {
            get {
                return this.UyeTipiFiyat2GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat2GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat2GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat2Guncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat3Guncelle {
            get {
                return this.UyeTipiFiyat3GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat3GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat3GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat3Guncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat4Guncelle {
            get {
                return this.UyeTipiFiyat4GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat4GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat4GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat4Guncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat5Guncelle {
            get {
                return this.UyeTipiFiyat5GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat5GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat5GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat5Guncelle");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VaryasyonGuncelle {
            get {
                return this.VaryasyonGuncelleField;
            }
            set {
                if ((this.VaryasyonGuncelleField.Equals(value) != true)) {
                    this.VaryasyonGuncelleField = value;
                    this.RaisePropertyChanged("VaryasyonGuncelle");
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
