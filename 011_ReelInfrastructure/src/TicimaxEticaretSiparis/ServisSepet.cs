namespace Reel.Infrastructure.TicimaxEticaretSiparis {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServisSepet", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class ServisSepet : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GenelKDVToplamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double GenelToplamField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HediyeCekiKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HediyeCekiTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HediyeCekiZubizuKampanyaIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HediyePaketiTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HopiIndirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double HopiParacikKullanimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimlerToplamiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KampanyaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KampanyaIndirimKDVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KampanyaIndirimTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KampanyasizUrunlerToplamiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OverrateSahipIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SahipIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SepetIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SepetParaBirimiDilKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ToplamKDVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ToplamTutarField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ToplamUrunAdediField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunOzellestirmeFiyatlariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<ServisSepetUrun> UrunlerField;
        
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
        public double GenelKDVToplam {
            get {
                return this.GenelKDVToplamField;
            }
            set {
                if ((this.GenelKDVToplamField.Equals(value) != true)) {
                    this.GenelKDVToplamField = value;
                    this.RaisePropertyChanged("GenelKDVToplam");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double GenelToplam {
            get {
                return this.GenelToplamField;
            }
            set {
                if ((this.GenelToplamField.Equals(value) != true)) {
                    this.GenelToplamField = value;
                    this.RaisePropertyChanged("GenelToplam");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HediyeCekiKodu {
            get {
                return this.HediyeCekiKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.HediyeCekiKoduField, value) != true)) {
                    this.HediyeCekiKoduField = value;
                    this.RaisePropertyChanged("HediyeCekiKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HediyeCekiTutari {
            get {
                return this.HediyeCekiTutariField;
            }
            set {
                if ((this.HediyeCekiTutariField.Equals(value) != true)) {
                    this.HediyeCekiTutariField = value;
                    this.RaisePropertyChanged("HediyeCekiTutari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HediyeCekiZubizuKampanyaId {
            get {
                return this.HediyeCekiZubizuKampanyaIdField;
            }
            set {
                if ((this.HediyeCekiZubizuKampanyaIdField.Equals(value) != true)) {
                    this.HediyeCekiZubizuKampanyaIdField = value;
                    this.RaisePropertyChanged("HediyeCekiZubizuKampanyaId");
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
        public double HopiIndirimi {
            get {
                return this.HopiIndirimiField;
            }
            set {
                if ((this.HopiIndirimiField.Equals(value) != true)) {
                    this.HopiIndirimiField = value;
                    this.RaisePropertyChanged("HopiIndirimi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double HopiParacikKullanimi {
            get {
                return this.HopiParacikKullanimiField;
            }
            set {
                if ((this.HopiParacikKullanimiField.Equals(value) != true)) {
                    this.HopiParacikKullanimiField = value;
                    this.RaisePropertyChanged("HopiParacikKullanimi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimlerToplami {
            get {
                return this.IndirimlerToplamiField;
            }
            set {
                if ((this.IndirimlerToplamiField.Equals(value) != true)) {
                    this.IndirimlerToplamiField = value;
                    this.RaisePropertyChanged("IndirimlerToplami");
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
        public double KampanyaIndirimKDV {
            get {
                return this.KampanyaIndirimKDVField;
            }
            set {
                if ((this.KampanyaIndirimKDVField.Equals(value) != true)) {
                    this.KampanyaIndirimKDVField = value;
                    this.RaisePropertyChanged("KampanyaIndirimKDV");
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
        public double KampanyasizUrunlerToplami {
            get {
                return this.KampanyasizUrunlerToplamiField;
            }
            set {
                if ((this.KampanyasizUrunlerToplamiField.Equals(value) != true)) {
                    this.KampanyasizUrunlerToplamiField = value;
                    this.RaisePropertyChanged("KampanyasizUrunlerToplami");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OverrateSahipId {
            get {
                return this.OverrateSahipIdField;
            }
            set {
                if ((this.OverrateSahipIdField.Equals(value) != true)) {
                    this.OverrateSahipIdField = value;
                    this.RaisePropertyChanged("OverrateSahipId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SahipID {
            get {
                return this.SahipIDField;
            }
            set {
                if ((object.ReferenceEquals(this.SahipIDField, value) != true)) {
                    this.SahipIDField = value;
                    this.RaisePropertyChanged("SahipID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SepetID {
            get {
                return this.SepetIDField;
            }
            set {
                if ((this.SepetIDField.Equals(value) != true)) {
                    this.SepetIDField = value;
                    this.RaisePropertyChanged("SepetID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SepetParaBirimiDilKodu {
            get {
                return this.SepetParaBirimiDilKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.SepetParaBirimiDilKoduField, value) != true)) {
                    this.SepetParaBirimiDilKoduField = value;
                    this.RaisePropertyChanged("SepetParaBirimiDilKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ToplamKDV {
            get {
                return this.ToplamKDVField;
            }
            set {
                if ((this.ToplamKDVField.Equals(value) != true)) {
                    this.ToplamKDVField = value;
                    this.RaisePropertyChanged("ToplamKDV");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ToplamTutar {
            get {
                return this.ToplamTutarField;
            }
            set {
                if ((this.ToplamTutarField.Equals(value) != true)) {
                    this.ToplamTutarField = value;
                    this.RaisePropertyChanged("ToplamTutar");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ToplamUrunAdedi {
            get {
                return this.ToplamUrunAdediField;
            }
            set {
                if ((this.ToplamUrunAdediField.Equals(value) != true)) {
                    this.ToplamUrunAdediField = value;
                    this.RaisePropertyChanged("ToplamUrunAdedi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunOzellestirmeFiyatlari {
            get {
                return this.UrunOzellestirmeFiyatlariField;
            }
            set {
                if ((this.UrunOzellestirmeFiyatlariField.Equals(value) != true)) {
                    this.UrunOzellestirmeFiyatlariField = value;
                    this.RaisePropertyChanged("UrunOzellestirmeFiyatlari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ServisSepetUrun> Urunler {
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
