namespace Reel.Infrastructure.TicimaxEticaretSiparis
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebUlke", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebUlke : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Alpha2CodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string Alpha3CodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NumericCodeField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TanimField;
        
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
        public string Alpha2Code {
            get {
                return this.Alpha2CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Alpha2CodeField, value) != true)) {
                    this.Alpha2CodeField = value;
                    this.RaisePropertyChanged("Alpha2Code");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Alpha3Code {
            get {
                return this.Alpha3CodeField;
            }
            set {
                if ((object.ReferenceEquals(this.Alpha3CodeField, value) != true)) {
                    this.Alpha3CodeField = value;
                    this.RaisePropertyChanged("Alpha3Code");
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
        public string NumericCode {
            get {
                return this.NumericCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.NumericCodeField, value) != true)) {
                    this.NumericCodeField = value;
                    this.RaisePropertyChanged("NumericCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Tanim {
            get {
                return this.TanimField;
            }
            set {
                if ((object.ReferenceEquals(this.TanimField, value) != true)) {
                    this.TanimField = value;
                    this.RaisePropertyChanged("Tanim");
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
