namespace Reel.Infrastructure.TicimaxEticaretSiparis {
    using System.Runtime.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebSiparisFiltre : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DurumTarihiBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DurumTarihiSonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DuzenlemeTarihiBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DuzenlemeTarihiSonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> EFaturaURLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EntegrasyonAktarildiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WebSiparisEntegrasyon EntegrasyonParamsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FaturaNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IptalEdilmisUrunlerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KampanyaGetirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> KargoEntegrasyonTakipDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KargoFirmaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OdemeDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> OdemeGetirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> OdemeTamamlandiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OdemeTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaketlemeDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PazaryeriIhracatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisKaynagiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiparisNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SiparisTarihiBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SiparisTarihiSonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StrPaketlemeDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StrSiparisDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StrSiparisIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TedarikciIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TeslimatGunuBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> TeslimatGunuSonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TeslimatMagazaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> UrunGetirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UyeTelefonField;
        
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
        public System.Nullable<System.DateTime> DurumTarihiBas {
            get {
                return this.DurumTarihiBasField;
            }
            set {
                if ((this.DurumTarihiBasField.Equals(value) != true)) {
                    this.DurumTarihiBasField = value;
                    this.RaisePropertyChanged("DurumTarihiBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DurumTarihiSon {
            get {
                return this.DurumTarihiSonField;
            }
            set {
                if ((this.DurumTarihiSonField.Equals(value) != true)) {
                    this.DurumTarihiSonField = value;
                    this.RaisePropertyChanged("DurumTarihiSon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DuzenlemeTarihiBas {
            get {
                return this.DuzenlemeTarihiBasField;
            }
            set {
                if ((this.DuzenlemeTarihiBasField.Equals(value) != true)) {
                    this.DuzenlemeTarihiBasField = value;
                    this.RaisePropertyChanged("DuzenlemeTarihiBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DuzenlemeTarihiSon {
            get {
                return this.DuzenlemeTarihiSonField;
            }
            set {
                if ((this.DuzenlemeTarihiSonField.Equals(value) != true)) {
                    this.DuzenlemeTarihiSonField = value;
                    this.RaisePropertyChanged("DuzenlemeTarihiSon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EFaturaURL {
            get {
                return this.EFaturaURLField;
            }
            set {
                if ((this.EFaturaURLField.Equals(value) != true)) {
                    this.EFaturaURLField = value;
                    this.RaisePropertyChanged("EFaturaURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EntegrasyonAktarildi {
            get {
                return this.EntegrasyonAktarildiField;
            }
            set {
                if ((this.EntegrasyonAktarildiField.Equals(value) != true)) {
                    this.EntegrasyonAktarildiField = value;
                    this.RaisePropertyChanged("EntegrasyonAktarildi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WebSiparisEntegrasyon EntegrasyonParams {
            get {
                return this.EntegrasyonParamsField;
            }
            set {
                if ((object.ReferenceEquals(this.EntegrasyonParamsField, value) != true)) {
                    this.EntegrasyonParamsField = value;
                    this.RaisePropertyChanged("EntegrasyonParams");
                }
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
        public bool IptalEdilmisUrunler {
            get {
                return this.IptalEdilmisUrunlerField;
            }
            set {
                if ((this.IptalEdilmisUrunlerField.Equals(value) != true)) {
                    this.IptalEdilmisUrunlerField = value;
                    this.RaisePropertyChanged("IptalEdilmisUrunler");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KampanyaGetir {
            get {
                return this.KampanyaGetirField;
            }
            set {
                if ((this.KampanyaGetirField.Equals(value) != true)) {
                    this.KampanyaGetirField = value;
                    this.RaisePropertyChanged("KampanyaGetir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KargoEntegrasyonTakipDurumu {
            get {
                return this.KargoEntegrasyonTakipDurumuField;
            }
            set {
                if ((this.KargoEntegrasyonTakipDurumuField.Equals(value) != true)) {
                    this.KargoEntegrasyonTakipDurumuField = value;
                    this.RaisePropertyChanged("KargoEntegrasyonTakipDurumu");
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
        public int OdemeDurumu {
            get {
                return this.OdemeDurumuField;
            }
            set {
                if ((this.OdemeDurumuField.Equals(value) != true)) {
                    this.OdemeDurumuField = value;
                    this.RaisePropertyChanged("OdemeDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> OdemeGetir {
            get {
                return this.OdemeGetirField;
            }
            set {
                if ((this.OdemeGetirField.Equals(value) != true)) {
                    this.OdemeGetirField = value;
                    this.RaisePropertyChanged("OdemeGetir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> OdemeTamamlandi {
            get {
                return this.OdemeTamamlandiField;
            }
            set {
                if ((this.OdemeTamamlandiField.Equals(value) != true)) {
                    this.OdemeTamamlandiField = value;
                    this.RaisePropertyChanged("OdemeTamamlandi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OdemeTipi {
            get {
                return this.OdemeTipiField;
            }
            set {
                if ((this.OdemeTipiField.Equals(value) != true)) {
                    this.OdemeTipiField = value;
                    this.RaisePropertyChanged("OdemeTipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaketlemeDurumu {
            get {
                return this.PaketlemeDurumuField;
            }
            set {
                if ((this.PaketlemeDurumuField.Equals(value) != true)) {
                    this.PaketlemeDurumuField = value;
                    this.RaisePropertyChanged("PaketlemeDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PazaryeriIhracat {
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
        public int SiparisDurumu {
            get {
                return this.SiparisDurumuField;
            }
            set {
                if ((this.SiparisDurumuField.Equals(value) != true)) {
                    this.SiparisDurumuField = value;
                    this.RaisePropertyChanged("SiparisDurumu");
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
        public string SiparisKodu {
            get {
                return this.SiparisKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.SiparisKoduField, value) != true)) {
                    this.SiparisKoduField = value;
                    this.RaisePropertyChanged("SiparisKodu");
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
        public System.Nullable<System.DateTime> SiparisTarihiBas {
            get {
                return this.SiparisTarihiBasField;
            }
            set {
                if ((this.SiparisTarihiBasField.Equals(value) != true)) {
                    this.SiparisTarihiBasField = value;
                    this.RaisePropertyChanged("SiparisTarihiBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SiparisTarihiSon {
            get {
                return this.SiparisTarihiSonField;
            }
            set {
                if ((this.SiparisTarihiSonField.Equals(value) != true)) {
                    this.SiparisTarihiSonField = value;
                    this.RaisePropertyChanged("SiparisTarihiSon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StrPaketlemeDurumu {
            get {
                return this.StrPaketlemeDurumuField;
            }
            set {
                if ((object.ReferenceEquals(this.StrPaketlemeDurumuField, value) != true)) {
                    this.StrPaketlemeDurumuField = value;
                    this.RaisePropertyChanged("StrPaketlemeDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StrSiparisDurumu {
            get {
                return this.StrSiparisDurumuField;
            }
            set {
                if ((object.ReferenceEquals(this.StrSiparisDurumuField, value) != true)) {
                    this.StrSiparisDurumuField = value;
                    this.RaisePropertyChanged("StrSiparisDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StrSiparisID {
            get {
                return this.StrSiparisIDField;
            }
            set {
                if ((object.ReferenceEquals(this.StrSiparisIDField, value) != true)) {
                    this.StrSiparisIDField = value;
                    this.RaisePropertyChanged("StrSiparisID");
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
        public System.Nullable<System.DateTime> TeslimatGunuBas {
            get {
                return this.TeslimatGunuBasField;
            }
            set {
                if ((this.TeslimatGunuBasField.Equals(value) != true)) {
                    this.TeslimatGunuBasField = value;
                    this.RaisePropertyChanged("TeslimatGunuBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TeslimatGunuSon {
            get {
                return this.TeslimatGunuSonField;
            }
            set {
                if ((this.TeslimatGunuSonField.Equals(value) != true)) {
                    this.TeslimatGunuSonField = value;
                    this.RaisePropertyChanged("TeslimatGunuSon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TeslimatMagazaID {
            get {
                return this.TeslimatMagazaIDField;
            }
            set {
                if ((this.TeslimatMagazaIDField.Equals(value) != true)) {
                    this.TeslimatMagazaIDField = value;
                    this.RaisePropertyChanged("TeslimatMagazaID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UrunGetir {
            get {
                return this.UrunGetirField;
            }
            set {
                if ((this.UrunGetirField.Equals(value) != true)) {
                    this.UrunGetirField = value;
                    this.RaisePropertyChanged("UrunGetir");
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
        public string UyeTelefon {
            get {
                return this.UyeTelefonField;
            }
            set {
                if ((object.ReferenceEquals(this.UyeTelefonField, value) != true)) {
                    this.UyeTelefonField = value;
                    this.RaisePropertyChanged("UyeTelefon");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisEntegrasyon", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebSiparisEntegrasyon : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlanDegerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DegerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntegrasyonKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EntegrasyonParamsAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TabloAlanField;
        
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
        public string AlanDeger {
            get {
                return this.AlanDegerField;
            }
            set {
                if ((object.ReferenceEquals(this.AlanDegerField, value) != true)) {
                    this.AlanDegerField = value;
                    this.RaisePropertyChanged("AlanDeger");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Deger {
            get {
                return this.DegerField;
            }
            set {
                if ((object.ReferenceEquals(this.DegerField, value) != true)) {
                    this.DegerField = value;
                    this.RaisePropertyChanged("Deger");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntegrasyonKodu {
            get {
                return this.EntegrasyonKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.EntegrasyonKoduField, value) != true)) {
                    this.EntegrasyonKoduField = value;
                    this.RaisePropertyChanged("EntegrasyonKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EntegrasyonParamsAktif {
            get {
                return this.EntegrasyonParamsAktifField;
            }
            set {
                if ((this.EntegrasyonParamsAktifField.Equals(value) != true)) {
                    this.EntegrasyonParamsAktifField = value;
                    this.RaisePropertyChanged("EntegrasyonParamsAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TabloAlan {
            get {
                return this.TabloAlanField;
            }
            set {
                if ((object.ReferenceEquals(this.TabloAlanField, value) != true)) {
                    this.TabloAlanField = value;
                    this.RaisePropertyChanged("TabloAlan");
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
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebSiparisSayfalama", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class WebSiparisSayfalama : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BaslangicIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KayitSayisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiralamaDegeriField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SiralamaYonuField;
        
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
        public int BaslangicIndex {
            get {
                return this.BaslangicIndexField;
            }
            set {
                if ((this.BaslangicIndexField.Equals(value) != true)) {
                    this.BaslangicIndexField = value;
                    this.RaisePropertyChanged("BaslangicIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KayitSayisi {
            get {
                return this.KayitSayisiField;
            }
            set {
                if ((this.KayitSayisiField.Equals(value) != true)) {
                    this.KayitSayisiField = value;
                    this.RaisePropertyChanged("KayitSayisi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiralamaDegeri {
            get {
                return this.SiralamaDegeriField;
            }
            set {
                if ((object.ReferenceEquals(this.SiralamaDegeriField, value) != true)) {
                    this.SiralamaDegeriField = value;
                    this.RaisePropertyChanged("SiralamaDegeri");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SiralamaYonu {
            get {
                return this.SiralamaYonuField;
            }
            set {
                if ((object.ReferenceEquals(this.SiralamaYonuField, value) != true)) {
                    this.SiralamaYonuField = value;
                    this.RaisePropertyChanged("SiralamaYonu");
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
