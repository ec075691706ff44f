namespace Reel.Infrastructure.TicimaxEticaretSiparis
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisUrunDurumResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetSiparisUrunDurumResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BLEnumsOdemeDurumlari OdemeDurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OdemeHataMesajField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BLEnumsOdemeDurumlari OdemeDurum {
            get {
                return this.OdemeDurumField;
            }
            set {
                if ((this.OdemeDurumField.Equals(value) != true)) {
                    this.OdemeDurumField = value;
                    this.RaisePropertyChanged("OdemeDurum");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OdemeHataMesaj {
            get {
                return this.OdemeHataMesajField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemeHataMesajField, value) != true)) {
                    this.OdemeHataMesajField = value;
                    this.RaisePropertyChanged("OdemeHataMesaj");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisKargoTakipNoKontrolResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SiparisKargoTakipNoKontrolResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipLinkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipNoField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunIdaneNedenleriResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UrunIdaneNedenleriResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunIadeNeden> UrunIadeNedenListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunIadeNeden> UrunIadeNedenList {
            get {
                return this.UrunIadeNedenListField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunIadeNedenListField, value) != true)) {
                    this.UrunIadeNedenListField = value;
                    this.RaisePropertyChanged("UrunIadeNedenList");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSaveMagazaResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebSaveMagazaResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebMagaza> magazalarField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebMagaza> magazalar {
            get {
                return this.magazalarField;
            }
            set {
                if ((object.ReferenceEquals(this.magazalarField, value) != true)) {
                    this.magazalarField = value;
                    this.RaisePropertyChanged("magazalar");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectEFaturaResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SelectEFaturaResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<EFatura> EFaturaListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<EFatura> EFaturaList {
            get {
                return this.EFaturaListField;
            }
            set {
                if ((object.ReferenceEquals(this.EFaturaListField, value) != true)) {
                    this.EFaturaListField = value;
                    this.RaisePropertyChanged("EFaturaList");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectIadeOdemeResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SelectIadeOdemeResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<IadeOdeme> IadeOdemeListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<IadeOdeme> IadeOdemeList {
            get {
                return this.IadeOdemeListField;
            }
            set {
                if ((object.ReferenceEquals(this.IadeOdemeListField, value) != true)) {
                    this.IadeOdemeListField = value;
                    this.RaisePropertyChanged("IadeOdemeList");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectSiparisDurumlariResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SelectSiparisDurumlariResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<EnumKeyValue> SiparisDurumlariField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<EnumKeyValue> SiparisDurumlari {
            get {
                return this.SiparisDurumlariField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisDurumlariField, value) != true)) {
                    this.SiparisDurumlariField = value;
                    this.RaisePropertyChanged("SiparisDurumlari");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectOdemeTipleriResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SelectOdemeTipleriResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<EnumKeyValue> OdemeTipleriField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<EnumKeyValue> OdemeTipleri {
            get {
                return this.OdemeTipleriField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemeTipleriField, value) != true)) {
                    this.OdemeTipleriField = value;
                    this.RaisePropertyChanged("OdemeTipleri");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisDurumListeResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetSiparisDurumListeResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BasariliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HataliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<SetSiparisDurumListError> HataliListeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Basarili {
            get {
                return this.BasariliField;
            }
            set {
                if ((this.BasariliField.Equals(value) != true)) {
                    this.BasariliField = value;
                    this.RaisePropertyChanged("Basarili");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Hatali {
            get {
                return this.HataliField;
            }
            set {
                if ((this.HataliField.Equals(value) != true)) {
                    this.HataliField = value;
                    this.RaisePropertyChanged("Hatali");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SetSiparisDurumListError> HataliListe {
            get {
                return this.HataliListeField;
            }
            set {
                if ((object.ReferenceEquals(this.HataliListeField, value) != true)) {
                    this.HataliListeField = value;
                    this.RaisePropertyChanged("HataliListe");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SetSiparisDurumListError", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SetSiparisDurumListError : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIdField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectSiparisDurumResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SelectSiparisDurumResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebSiparisDurumlari DurumField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipLinkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KargoTakipNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNoField;
        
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectSiparisDurumLogListResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SelectSiparisDurumLogListResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebSiparisDurumLog> SiparisDurumLogListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebSiparisDurumLog> SiparisDurumLogList {
            get {
                return this.SiparisDurumLogListField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisDurumLogListField, value) != true)) {
                    this.SiparisDurumLogListField = value;
                    this.RaisePropertyChanged("SiparisDurumLogList");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiparisUrunIptalIadeResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SiparisUrunIptalIadeResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<BLEnumsOdemeDurumlari> OdemeDurumListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> OdemeHataMesajListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<BLEnumsOdemeDurumlari> OdemeDurumList {
            get {
                return this.OdemeDurumListField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemeDurumListField, value) != true)) {
                    this.OdemeDurumListField = value;
                    this.RaisePropertyChanged("OdemeDurumList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> OdemeHataMesajList {
            get {
                return this.OdemeHataMesajListField;
            }
            set {
                if ((object.ReferenceEquals(this.OdemeHataMesajListField, value) != true)) {
                    this.OdemeHataMesajListField = value;
                    this.RaisePropertyChanged("OdemeHataMesajList");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisSaveResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebSiparisSaveResponse : Reel.Infrastructure.TicimaxEticaretSiparis.WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebServisResponse> MessagesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebSiparis SiparisDetayiField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebServisResponse> Messages {
            get {
                return this.MessagesField;
            }
            set {
                if ((object.ReferenceEquals(this.MessagesField, value) != true)) {
                    this.MessagesField = value;
                    this.RaisePropertyChanged("Messages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebSiparis SiparisDetayi {
            get {
                return this.SiparisDetayiField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisDetayiField, value) != true)) {
                    this.SiparisDetayiField = value;
                    this.RaisePropertyChanged("SiparisDetayi");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunIadeNeden", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class UrunIadeNeden : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IslemField;
        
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
