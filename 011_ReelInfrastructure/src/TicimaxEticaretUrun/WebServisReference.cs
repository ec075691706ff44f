namespace Reel.Infrastructure.TicimaxEticaretUrun {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Kategori", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class Kategori : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AltKategoriSayisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IcerikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KategoriMenuGosterField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string KodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int PIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoAnahtarKelimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoSayfaAciklamaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SeoSayfaBaslikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiraField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TanimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;
        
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
        public int AltKategoriSayisi {
            get {
                return this.AltKategoriSayisiField;
            }
            set {
                if ((this.AltKategoriSayisiField.Equals(value) != true)) {
                    this.AltKategoriSayisiField = value;
                    this.RaisePropertyChanged("AltKategoriSayisi");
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
        public string Icerik {
            get {
                return this.IcerikField;
            }
            set {
                if ((object.ReferenceEquals(this.IcerikField, value) != true)) {
                    this.IcerikField = value;
                    this.RaisePropertyChanged("Icerik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KategoriMenuGoster {
            get {
                return this.KategoriMenuGosterField;
            }
            set {
                if ((this.KategoriMenuGosterField.Equals(value) != true)) {
                    this.KategoriMenuGosterField = value;
                    this.RaisePropertyChanged("KategoriMenuGoster");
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
        public int PID {
            get {
                return this.PIDField;
            }
            set {
                if ((this.PIDField.Equals(value) != true)) {
                    this.PIDField = value;
                    this.RaisePropertyChanged("PID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoAnahtarKelime {
            get {
                return this.SeoAnahtarKelimeField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoAnahtarKelimeField, value) != true)) {
                    this.SeoAnahtarKelimeField = value;
                    this.RaisePropertyChanged("SeoAnahtarKelime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoSayfaAciklama {
            get {
                return this.SeoSayfaAciklamaField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoSayfaAciklamaField, value) != true)) {
                    this.SeoSayfaAciklamaField = value;
                    this.RaisePropertyChanged("SeoSayfaAciklama");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeoSayfaBaslik {
            get {
                return this.SeoSayfaBaslikField;
            }
            set {
                if ((object.ReferenceEquals(this.SeoSayfaBaslikField, value) != true)) {
                    this.SeoSayfaBaslikField = value;
                    this.RaisePropertyChanged("SeoSayfaBaslik");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Sira {
            get {
                return this.SiraField;
            }
            set {
                if ((this.SiraField.Equals(value) != true)) {
                    this.SiraField = value;
                    this.RaisePropertyChanged("Sira");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Url {
            get {
                return this.UrlField;
            }
            set {
                if ((object.ReferenceEquals(this.UrlField, value) != true)) {
                    this.UrlField = value;
                    this.RaisePropertyChanged("Url");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="WebServisResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UrunResimYukleResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateAksesuarResimResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteAksesuarResimResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectMagazaStokResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveMagazaStokResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateMagazaSiparisAdimindaGosterResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateUrlResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UrunBarkodGuncelleResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UrunKategoriGuncelleByStokKoduResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Urun360ResimYukleResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UrunResimListeleResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveKombinUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteKombinUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectKombinurunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveTamamlayiciUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteTamamlayiciUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectTamamlayiciUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveTakimUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteTakimUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectTakimUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveUrunDetayTabResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteUrunDetayTabResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectUrunDetayTabResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateUrunDetayTabResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveAksesuarGrupResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectAksesuarGrupResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectAksesuarUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateKonsinyeUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveKonsinyeUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SetAksesuarUrunResimResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteKonsinyeUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectKonsinyeUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateAnaUrunResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SaveUrunOlusturmaGrupResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectUrunOlusturmaGrupResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(SelectUrunOlusturmaResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(DeleteUrunOlusturmaGrupResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateIlgiliUrunResimResponse))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(UpdateUrunFiyatResponse))]
    public class WebServisResponse : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsErrorField;
        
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
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsError {
            get {
                return this.IsErrorField;
            }
            set {
                if ((this.IsErrorField.Equals(value) != true)) {
                    this.IsErrorField = value;
                    this.RaisePropertyChanged("IsError");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SaveResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SaveResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ItemIdField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ItemId {
            get {
                return this.ItemIdField;
            }
            set {
                if ((this.ItemIdField.Equals(value) != true)) {
                    this.ItemIdField = value;
                    this.RaisePropertyChanged("ItemId");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunResimYukleResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class UrunResimYukleResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BasariliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int HataliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunResimYukleSonuclar> SonuclarField;
        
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
        public System.Collections.Generic.List<UrunResimYukleSonuclar> Sonuclar {
            get {
                return this.SonuclarField;
            }
            set {
                if ((object.ReferenceEquals(this.SonuclarField, value) != true)) {
                    this.SonuclarField = value;
                    this.RaisePropertyChanged("Sonuclar");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectMagazaStokResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class SelectMagazaStokResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<WebMagazaStok> MagazaStokListField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WebMagazaStok> MagazaStokList {
            get {
                return this.MagazaStokListField;
            }
            set {
                if ((object.ReferenceEquals(this.MagazaStokListField, value) != true)) {
                    this.MagazaStokListField = value;
                    this.RaisePropertyChanged("MagazaStokList");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunKategoriGuncelleByStokKoduResponse", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class UrunKategoriGuncelleByStokKoduResponse : WebServisResponse {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
    }
}
