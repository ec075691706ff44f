namespace Reel.Infrastructure.TicimaxEticaretUrun {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class UrunFiltre : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BarkodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DuzenlemeTarihiBaslangicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DuzenlemeTarihiBitisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EklemeTarihiBaslangicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> EklemeTarihiBitisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntegrasyonDegerTanimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntegrasyonKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FirsatField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<UrunFiyatFiltre> FiyatFiltreField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> HediyeIpucuAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IlgiliUrunleriListeleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IndirimliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KasaOnuFirsatlariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KategoriIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> KategoriIDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MarkaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MarketPlaceAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MarketPlaceAktif2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MarketPlaceAktif3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MarketPlaceAktif4Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> MarketPlaceAktif5Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PasifResimleriGetirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> PuanKullanimiIptalAktifField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UrunResimDurumu ResimDurumuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ResimEklemeTarihiBaslangicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> ResimEklemeTarihiBitisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StokGuncellemeTarihiBaslangicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> StokGuncellemeTarihiBitisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StokKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> StokKoduListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TedarikciIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TedarikciKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ToplamStokAdediBasField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<double> ToplamStokAdediSonField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> UrunKartiIDListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> UrunTipiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> VergiIstisnaKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int VitrinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> YayinTarihiBaslangicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> YayinTarihiBitisField;
        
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
        public int Aktif {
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
        public string Barkod {
            get {
                return this.BarkodField;
            }
            set {
                if ((object.ReferenceEquals(this.BarkodField, value) != true)) {
                    this.BarkodField = value;
                    this.RaisePropertyChanged("Barkod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Dil {
            get {
                return this.DilField;
            }
            set {
                if ((object.ReferenceEquals(this.DilField, value) != true)) {
                    this.DilField = value;
                    this.RaisePropertyChanged("Dil");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DuzenlemeTarihiBaslangic {
            get {
                return this.DuzenlemeTarihiBaslangicField;
            }
            set {
                if ((this.DuzenlemeTarihiBaslangicField.Equals(value) != true)) {
                    this.DuzenlemeTarihiBaslangicField = value;
                    this.RaisePropertyChanged("DuzenlemeTarihiBaslangic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DuzenlemeTarihiBitis {
            get {
                return this.DuzenlemeTarihiBitisField;
            }
            set {
                if ((this.DuzenlemeTarihiBitisField.Equals(value) != true)) {
                    this.DuzenlemeTarihiBitisField = value;
                    this.RaisePropertyChanged("DuzenlemeTarihiBitis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EklemeTarihiBaslangic {
            get {
                return this.EklemeTarihiBaslangicField;
            }
            set {
                if ((this.EklemeTarihiBaslangicField.Equals(value) != true)) {
                    this.EklemeTarihiBaslangicField = value;
                    this.RaisePropertyChanged("EklemeTarihiBaslangic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EklemeTarihiBitis {
            get {
                return this.EklemeTarihiBitisField;
            }
            set {
                if ((this.EklemeTarihiBitisField.Equals(value) != true)) {
                    this.EklemeTarihiBitisField = value;
                    this.RaisePropertyChanged("EklemeTarihiBitis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntegrasyonDegerTanim {
            get {
                return this.EntegrasyonDegerTanimField;
            }
            set {
                if ((object.ReferenceEquals(this.EntegrasyonDegerTanimField, value) != true)) {
                    this.EntegrasyonDegerTanimField = value;
                    this.RaisePropertyChanged("EntegrasyonDegerTanim");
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
        public int Firsat {
            get {
                return this.FirsatField;
            }
            set {
                if ((this.FirsatField.Equals(value) != true)) {
                    this.FirsatField = value;
                    this.RaisePropertyChanged("Firsat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<UrunFiyatFiltre> FiyatFiltre {
            get {
                return this.FiyatFiltreField;
            }
            set {
                if ((object.ReferenceEquals(this.FiyatFiltreField, value) != true)) {
                    this.FiyatFiltreField = value;
                    this.RaisePropertyChanged("FiyatFiltre");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HediyeIpucuAktif {
            get {
                return this.HediyeIpucuAktifField;
            }
            set {
                if ((this.HediyeIpucuAktifField.Equals(value) != true)) {
                    this.HediyeIpucuAktifField = value;
                    this.RaisePropertyChanged("HediyeIpucuAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IlgiliUrunleriListele {
            get {
                return this.IlgiliUrunleriListeleField;
            }
            set {
                if ((this.IlgiliUrunleriListeleField.Equals(value) != true)) {
                    this.IlgiliUrunleriListeleField = value;
                    this.RaisePropertyChanged("IlgiliUrunleriListele");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Indirimli {
            get {
                return this.IndirimliField;
            }
            set {
                if ((this.IndirimliField.Equals(value) != true)) {
                    this.IndirimliField = value;
                    this.RaisePropertyChanged("Indirimli");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KasaOnuFirsatlari {
            get {
                return this.KasaOnuFirsatlariField;
            }
            set {
                if ((this.KasaOnuFirsatlariField.Equals(value) != true)) {
                    this.KasaOnuFirsatlariField = value;
                    this.RaisePropertyChanged("KasaOnuFirsatlari");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KategoriID {
            get {
                return this.KategoriIDField;
            }
            set {
                if ((this.KategoriIDField.Equals(value) != true)) {
                    this.KategoriIDField = value;
                    this.RaisePropertyChanged("KategoriID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> KategoriIDList {
            get {
                return this.KategoriIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.KategoriIDListField, value) != true)) {
                    this.KategoriIDListField = value;
                    this.RaisePropertyChanged("KategoriIDList");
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
        public System.Nullable<bool> MarketPlaceAktif {
            get {
                return this.MarketPlaceAktifField;
            }
            set {
                if ((this.MarketPlaceAktifField.Equals(value) != true)) {
                    this.MarketPlaceAktifField = value;
                    this.RaisePropertyChanged("MarketPlaceAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MarketPlaceAktif2 {
            get {
                return this.MarketPlaceAktif2Field;
            }
            set {
                if ((this.MarketPlaceAktif2Field.Equals(value) != true)) {
                    this.MarketPlaceAktif2Field = value;
                    this.RaisePropertyChanged("MarketPlaceAktif2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MarketPlaceAktif3 {
            get {
                return this.MarketPlaceAktif3Field;
            }
            set {
                if ((this.MarketPlaceAktif3Field.Equals(value) != true)) {
                    this.MarketPlaceAktif3Field = value;
                    this.RaisePropertyChanged("MarketPlaceAktif3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MarketPlaceAktif4 {
            get {
                return this.MarketPlaceAktif4Field;
            }
            set {
                if ((this.MarketPlaceAktif4Field.Equals(value) != true)) {
                    this.MarketPlaceAktif4Field = value;
                    this.RaisePropertyChanged("MarketPlaceAktif4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> MarketPlaceAktif5 {
            get {
                return this.MarketPlaceAktif5Field;
            }
            set {
                if ((this.MarketPlaceAktif5Field.Equals(value) != true)) {
                    this.MarketPlaceAktif5Field = value;
                    this.RaisePropertyChanged("MarketPlaceAktif5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PasifResimleriGetir {
            get {
                return this.PasifResimleriGetirField;
            }
            set {
                if ((this.PasifResimleriGetirField.Equals(value) != true)) {
                    this.PasifResimleriGetirField = value;
                    this.RaisePropertyChanged("PasifResimleriGetir");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> PuanKullanimiIptalAktif {
            get {
                return this.PuanKullanimiIptalAktifField;
            }
            set {
                if ((this.PuanKullanimiIptalAktifField.Equals(value) != true)) {
                    this.PuanKullanimiIptalAktifField = value;
                    this.RaisePropertyChanged("PuanKullanimiIptalAktif");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UrunResimDurumu ResimDurumu {
            get {
                return this.ResimDurumuField;
            }
            set {
                if ((this.ResimDurumuField.Equals(value) != true)) {
                    this.ResimDurumuField = value;
                    this.RaisePropertyChanged("ResimDurumu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ResimEklemeTarihiBaslangic {
            get {
                return this.ResimEklemeTarihiBaslangicField;
            }
            set {
                if ((this.ResimEklemeTarihiBaslangicField.Equals(value) != true)) {
                    this.ResimEklemeTarihiBaslangicField = value;
                    this.RaisePropertyChanged("ResimEklemeTarihiBaslangic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ResimEklemeTarihiBitis {
            get {
                return this.ResimEklemeTarihiBitisField;
            }
            set {
                if ((this.ResimEklemeTarihiBitisField.Equals(value) != true)) {
                    this.ResimEklemeTarihiBitisField = value;
                    this.RaisePropertyChanged("ResimEklemeTarihiBitis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StokGuncellemeTarihiBaslangic {
            get {
                return this.StokGuncellemeTarihiBaslangicField;
            }
            set {
                if ((this.StokGuncellemeTarihiBaslangicField.Equals(value) != true)) {
                    this.StokGuncellemeTarihiBaslangicField = value;
                    this.RaisePropertyChanged("StokGuncellemeTarihiBaslangic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StokGuncellemeTarihiBitis {
            get {
                return this.StokGuncellemeTarihiBitisField;
            }
            set {
                if ((this.StokGuncellemeTarihiBitisField.Equals(value) != true)) {
                    this.StokGuncellemeTarihiBitisField = value;
                    this.RaisePropertyChanged("StokGuncellemeTarihiBitis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StokKodu {
            get {
                return this.StokKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.StokKoduField, value) != true)) {
                    this.StokKoduField = value;
                    this.RaisePropertyChanged("StokKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> StokKoduList {
            get {
                return this.StokKoduListField;
            }
            set {
                if ((object.ReferenceEquals(this.StokKoduListField, value) != true)) {
                    this.StokKoduListField = value;
                    this.RaisePropertyChanged("StokKoduList");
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
        public string TedarikciKodu {
            get {
                return this.TedarikciKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.TedarikciKoduField, value) != true)) {
                    this.TedarikciKoduField = value;
                    this.RaisePropertyChanged("TedarikciKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ToplamStokAdediBas {
            get {
                return this.ToplamStokAdediBasField;
            }
            set {
                if ((this.ToplamStokAdediBasField.Equals(value) != true)) {
                    this.ToplamStokAdediBasField = value;
                    this.RaisePropertyChanged("ToplamStokAdediBas");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> ToplamStokAdediSon {
            get {
                return this.ToplamStokAdediSonField;
            }
            set {
                if ((this.ToplamStokAdediSonField.Equals(value) != true)) {
                    this.ToplamStokAdediSonField = value;
                    this.RaisePropertyChanged("ToplamStokAdediSon");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunKartiID {
            get {
                return this.UrunKartiIDField;
            }
            set {
                if ((this.UrunKartiIDField.Equals(value) != true)) {
                    this.UrunKartiIDField = value;
                    this.RaisePropertyChanged("UrunKartiID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> UrunKartiIDList {
            get {
                return this.UrunKartiIDListField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunKartiIDListField, value) != true)) {
                    this.UrunKartiIDListField = value;
                    this.RaisePropertyChanged("UrunKartiIDList");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UrunTipi {
            get {
                return this.UrunTipiField;
            }
            set {
                if ((this.UrunTipiField.Equals(value) != true)) {
                    this.UrunTipiField = value;
                    this.RaisePropertyChanged("UrunTipi");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> VergiIstisnaKodu {
            get {
                return this.VergiIstisnaKoduField;
            }
            set {
                if ((this.VergiIstisnaKoduField.Equals(value) != true)) {
                    this.VergiIstisnaKoduField = value;
                    this.RaisePropertyChanged("VergiIstisnaKodu");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Vitrin {
            get {
                return this.VitrinField;
            }
            set {
                if ((this.VitrinField.Equals(value) != true)) {
                    this.VitrinField = value;
                    this.RaisePropertyChanged("Vitrin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> YayinTarihiBaslangic {
            get {
                return this.YayinTarihiBaslangicField;
            }
            set {
                if ((this.YayinTarihiBaslangicField.Equals(value) != true)) {
                    this.YayinTarihiBaslangicField = value;
                    this.RaisePropertyChanged("YayinTarihiBaslangic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> YayinTarihiBitis {
            get {
                return this.YayinTarihiBitisField;
            }
            set {
                if ((this.YayinTarihiBitisField.Equals(value) != true)) {
                    this.YayinTarihiBitisField = value;
                    this.RaisePropertyChanged("YayinTarihiBitis");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunFiyatFiltre", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class UrunFiyatFiltre : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FiyatBaslangicField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FiyatBitisField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UrunFiyatTipi FiyatTipiField;
        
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
        public double FiyatBaslangic {
            get {
                return this.FiyatBaslangicField;
            }
            set {
                if ((this.FiyatBaslangicField.Equals(value) != true)) {
                    this.FiyatBaslangicField = value;
                    this.RaisePropertyChanged("FiyatBaslangic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double FiyatBitis {
            get {
                return this.FiyatBitisField;
            }
            set {
                if ((this.FiyatBitisField.Equals(value) != true)) {
                    this.FiyatBitisField = value;
                    this.RaisePropertyChanged("FiyatBitis");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UrunFiyatTipi FiyatTipi {
            get {
                return this.FiyatTipiField;
            }
            set {
                if ((this.FiyatTipiField.Equals(value) != true)) {
                    this.FiyatTipiField = value;
                    this.RaisePropertyChanged("FiyatTipi");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UrunSayfalama", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.SerializableAttribute()]
    public class UrunSayfalama : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BaslangicIndexField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KayitSayisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KayitSayisinaGoreGetirField;
        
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
        public bool KayitSayisinaGoreGetir {
            get {
                return this.KayitSayisinaGoreGetirField;
            }
            set {
                if ((this.KayitSayisinaGoreGetirField.Equals(value) != true)) {
                    this.KayitSayisinaGoreGetirField = value;
                    this.RaisePropertyChanged("KayitSayisinaGoreGetir");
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
