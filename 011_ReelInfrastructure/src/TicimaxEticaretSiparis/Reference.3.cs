namespace Reel.Infrastructure.TicimaxEticaretSiparis {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServisSepetUrun", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class ServisSepetUrun : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ASortiUrunKartiIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double AdetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private float DesiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EkSecenekOzellikField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int EtiketIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double FiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FormIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> FormIdListField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double IndirimTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KDVOraniField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KDVTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KampanyaBagliUrunIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int KampanyaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KampanyaIleEklendiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KampanyaKaynakliIndirimTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<string> KampanyaTanimlariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KargoIndirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KargoUcretiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<int> KategorilerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MaksTaksitSayisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MarkaField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MarkaIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double OzellestirmeTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParaBirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParaBirimiDilKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SanalUrunField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SepetAlimMaksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double SepetAlimMinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpotResimField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StokKoduField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ToplamIndirimTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ToplamKDVTutariField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ToplamSatisFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ToplamUrunSepetFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double ToplamUrunSepetFiyatiKDVliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrlField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunAdediKademeDegerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunAdediMinimumDegerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunAdediOndalikliSayiGirilebilirField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunAdiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunKampanyaliEklendiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKartiIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UrunKategoriIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UrunNotuField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunSatisFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunSatisFiyatiKDVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunSepetFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunSepetFiyatiKDVField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double UrunSepetFiyatiKDVliField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isSepetUcretsizKargoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool isUcretsizKargoField;
        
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
        public int ASortiUrunKartiID {
            get {
                return this.ASortiUrunKartiIDField;
            }
            set {
                if ((this.ASortiUrunKartiIDField.Equals(value) != true)) {
                    this.ASortiUrunKartiIDField = value;
                    this.RaisePropertyChanged("ASortiUrunKartiID");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float Desi {
            get {
                return this.DesiField;
            }
            set {
                if ((this.DesiField.Equals(value) != true)) {
                    this.DesiField = value;
                    this.RaisePropertyChanged("Desi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EkSecenekOzellik {
            get {
                return this.EkSecenekOzellikField;
            }
            set {
                if ((object.ReferenceEquals(this.EkSecenekOzellikField, value) != true)) {
                    this.EkSecenekOzellikField = value;
                    this.RaisePropertyChanged("EkSecenekOzellik");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EtiketId {
            get {
                return this.EtiketIdField;
            }
            set {
                if ((this.EtiketIdField.Equals(value) != true)) {
                    this.EtiketIdField = value;
                    this.RaisePropertyChanged("EtiketId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double Fiyati {
            get {
                return this.FiyatiField;
            }
            set {
                if ((this.FiyatiField.Equals(value) != true)) {
                    this.FiyatiField = value;
                    this.RaisePropertyChanged("Fiyati");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FormId {
            get {
                return this.FormIdField;
            }
            set {
                if ((this.FormIdField.Equals(value) != true)) {
                    this.FormIdField = value;
                    this.RaisePropertyChanged("FormId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> FormIdList {
            get {
                return this.FormIdListField;
            }
            set {
                if ((object.ReferenceEquals(this.FormIdListField, value) != true)) {
                    this.FormIdListField = value;
                    this.RaisePropertyChanged("FormIdList");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double IndirimTutari {
            get {
                return this.IndirimTutariField;
            }
            set {
                if ((this.IndirimTutariField.Equals(value) != true)) {
                    this.IndirimTutariField = value;
                    this.RaisePropertyChanged("IndirimTutari");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KDVOrani {
            get {
                return this.KDVOraniField;
            }
            set {
                if ((this.KDVOraniField.Equals(value) != true)) {
                    this.KDVOraniField = value;
                    this.RaisePropertyChanged("KDVOrani");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KDVTutari {
            get {
                return this.KDVTutariField;
            }
            set {
                if ((this.KDVTutariField.Equals(value) != true)) {
                    this.KDVTutariField = value;
                    this.RaisePropertyChanged("KDVTutari");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KampanyaBagliUrunID {
            get {
                return this.KampanyaBagliUrunIDField;
            }
            set {
                if ((this.KampanyaBagliUrunIDField.Equals(value) != true)) {
                    this.KampanyaBagliUrunIDField = value;
                    this.RaisePropertyChanged("KampanyaBagliUrunID");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KampanyaIleEklendi {
            get {
                return this.KampanyaIleEklendiField;
            }
            set {
                if ((this.KampanyaIleEklendiField.Equals(value) != true)) {
                    this.KampanyaIleEklendiField = value;
                    this.RaisePropertyChanged("KampanyaIleEklendi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KampanyaKaynakliIndirimTutari {
            get {
                return this.KampanyaKaynakliIndirimTutariField;
            }
            set {
                if ((this.KampanyaKaynakliIndirimTutariField.Equals(value) != true)) {
                    this.KampanyaKaynakliIndirimTutariField = value;
                    this.RaisePropertyChanged("KampanyaKaynakliIndirimTutari");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> KampanyaTanimlari {
            get {
                return this.KampanyaTanimlariField;
            }
            set {
                if ((object.ReferenceEquals(this.KampanyaTanimlariField, value) != true)) {
                    this.KampanyaTanimlariField = value;
                    this.RaisePropertyChanged("KampanyaTanimlari");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KargoIndirimi {
            get {
                return this.KargoIndirimiField;
            }
            set {
                if ((this.KargoIndirimiField.Equals(value) != true)) {
                    this.KargoIndirimiField = value;
                    this.RaisePropertyChanged("KargoIndirimi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KargoUcreti {
            get {
                return this.KargoUcretiField;
            }
            set {
                if ((this.KargoUcretiField.Equals(value) != true)) {
                    this.KargoUcretiField = value;
                    this.RaisePropertyChanged("KargoUcreti");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<int> Kategoriler {
            get {
                return this.KategorilerField;
            }
            set {
                if ((object.ReferenceEquals(this.KategorilerField, value) != true)) {
                    this.KategorilerField = value;
                    this.RaisePropertyChanged("Kategoriler");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MaksTaksitSayisi {
            get {
                return this.MaksTaksitSayisiField;
            }
            set {
                if ((this.MaksTaksitSayisiField.Equals(value) != true)) {
                    this.MaksTaksitSayisiField = value;
                    this.RaisePropertyChanged("MaksTaksitSayisi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Marka {
            get {
                return this.MarkaField;
            }
            set {
                if ((object.ReferenceEquals(this.MarkaField, value) != true)) {
                    this.MarkaField = value;
                    this.RaisePropertyChanged("Marka");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double OzellestirmeTutari {
            get {
                return this.OzellestirmeTutariField;
            }
            set {
                if ((this.OzellestirmeTutariField.Equals(value) != true)) {
                    this.OzellestirmeTutariField = value;
                    this.RaisePropertyChanged("OzellestirmeTutari");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParaBirimi {
            get {
                return this.ParaBirimiField;
            }
            set {
                if ((object.ReferenceEquals(this.ParaBirimiField, value) != true)) {
                    this.ParaBirimiField = value;
                    this.RaisePropertyChanged("ParaBirimi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParaBirimiDilKodu {
            get {
                return this.ParaBirimiDilKoduField;
            }
            set {
                if ((object.ReferenceEquals(this.ParaBirimiDilKoduField, value) != true)) {
                    this.ParaBirimiDilKoduField = value;
                    this.RaisePropertyChanged("ParaBirimiDilKodu");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SanalUrun {
            get {
                return this.SanalUrunField;
            }
            set {
                if ((this.SanalUrunField.Equals(value) != true)) {
                    this.SanalUrunField = value;
                    this.RaisePropertyChanged("SanalUrun");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SepetAlimMaks {
            get {
                return this.SepetAlimMaksField;
            }
            set {
                if ((this.SepetAlimMaksField.Equals(value) != true)) {
                    this.SepetAlimMaksField = value;
                    this.RaisePropertyChanged("SepetAlimMaks");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double SepetAlimMin {
            get {
                return this.SepetAlimMinField;
            }
            set {
                if ((this.SepetAlimMinField.Equals(value) != true)) {
                    this.SepetAlimMinField = value;
                    this.RaisePropertyChanged("SepetAlimMin");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpotResim {
            get {
                return this.SpotResimField;
            }
            set {
                if ((object.ReferenceEquals(this.SpotResimField, value) != true)) {
                    this.SpotResimField = value;
                    this.RaisePropertyChanged("SpotResim");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ToplamIndirimTutari {
            get {
                return this.ToplamIndirimTutariField;
            }
            set {
                if ((this.ToplamIndirimTutariField.Equals(value) != true)) {
                    this.ToplamIndirimTutariField = value;
                    this.RaisePropertyChanged("ToplamIndirimTutari");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ToplamKDVTutari {
            get {
                return this.ToplamKDVTutariField;
            }
            set {
                if ((this.ToplamKDVTutariField.Equals(value) != true)) {
                    this.ToplamKDVTutariField = value;
                    this.RaisePropertyChanged("ToplamKDVTutari");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ToplamSatisFiyati {
            get {
                return this.ToplamSatisFiyatiField;
            }
            set {
                if ((this.ToplamSatisFiyatiField.Equals(value) != true)) {
                    this.ToplamSatisFiyatiField = value;
                    this.RaisePropertyChanged("ToplamSatisFiyati");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ToplamUrunSepetFiyati {
            get {
                return this.ToplamUrunSepetFiyatiField;
            }
            set {
                if ((this.ToplamUrunSepetFiyatiField.Equals(value) != true)) {
                    this.ToplamUrunSepetFiyatiField = value;
                    this.RaisePropertyChanged("ToplamUrunSepetFiyati");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double ToplamUrunSepetFiyatiKDVli {
            get {
                return this.ToplamUrunSepetFiyatiKDVliField;
            }
            set {
                if ((this.ToplamUrunSepetFiyatiKDVliField.Equals(value) != true)) {
                    this.ToplamUrunSepetFiyatiKDVliField = value;
                    this.RaisePropertyChanged("ToplamUrunSepetFiyatiKDVli");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunAdediKademeDeger {
            get {
                return this.UrunAdediKademeDegerField;
            }
            set {
                if ((this.UrunAdediKademeDegerField.Equals(value) != true)) {
                    this.UrunAdediKademeDegerField = value;
                    this.RaisePropertyChanged("UrunAdediKademeDeger");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunAdediMinimumDeger {
            get {
                return this.UrunAdediMinimumDegerField;
            }
            set {
                if ((this.UrunAdediMinimumDegerField.Equals(value) != true)) {
                    this.UrunAdediMinimumDegerField = value;
                    this.RaisePropertyChanged("UrunAdediMinimumDeger");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunAdediOndalikliSayiGirilebilir {
            get {
                return this.UrunAdediOndalikliSayiGirilebilirField;
            }
            set {
                if ((this.UrunAdediOndalikliSayiGirilebilirField.Equals(value) != true)) {
                    this.UrunAdediOndalikliSayiGirilebilirField = value;
                    this.RaisePropertyChanged("UrunAdediOndalikliSayiGirilebilir");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunAdi {
            get {
                return this.UrunAdiField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunAdiField, value) != true)) {
                    this.UrunAdiField = value;
                    this.RaisePropertyChanged("UrunAdi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunID {
            get {
                return this.UrunIDField;
            }
            set {
                if ((this.UrunIDField.Equals(value) != true)) {
                    this.UrunIDField = value;
                    this.RaisePropertyChanged("UrunID");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunKampanyaliEklendi {
            get {
                return this.UrunKampanyaliEklendiField;
            }
            set {
                if ((this.UrunKampanyaliEklendiField.Equals(value) != true)) {
                    this.UrunKampanyaliEklendiField = value;
                    this.RaisePropertyChanged("UrunKampanyaliEklendi");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UrunKategoriId {
            get {
                return this.UrunKategoriIdField;
            }
            set {
                if ((this.UrunKategoriIdField.Equals(value) != true)) {
                    this.UrunKategoriIdField = value;
                    this.RaisePropertyChanged("UrunKategoriId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UrunNotu {
            get {
                return this.UrunNotuField;
            }
            set {
                if ((object.ReferenceEquals(this.UrunNotuField, value) != true)) {
                    this.UrunNotuField = value;
                    this.RaisePropertyChanged("UrunNotu");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunSatisFiyati {
            get {
                return this.UrunSatisFiyatiField;
            }
            set {
                if ((this.UrunSatisFiyatiField.Equals(value) != true)) {
                    this.UrunSatisFiyatiField = value;
                    this.RaisePropertyChanged("UrunSatisFiyati");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunSatisFiyatiKDV {
            get {
                return this.UrunSatisFiyatiKDVField;
            }
            set {
                if ((this.UrunSatisFiyatiKDVField.Equals(value) != true)) {
                    this.UrunSatisFiyatiKDVField = value;
                    this.RaisePropertyChanged("UrunSatisFiyatiKDV");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunSepetFiyati {
            get {
                return this.UrunSepetFiyatiField;
            }
            set {
                if ((this.UrunSepetFiyatiField.Equals(value) != true)) {
                    this.UrunSepetFiyatiField = value;
                    this.RaisePropertyChanged("UrunSepetFiyati");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunSepetFiyatiKDV {
            get {
                return this.UrunSepetFiyatiKDVField;
            }
            set {
                if ((this.UrunSepetFiyatiKDVField.Equals(value) != true)) {
                    this.UrunSepetFiyatiKDVField = value;
                    this.RaisePropertyChanged("UrunSepetFiyatiKDV");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double UrunSepetFiyatiKDVli {
            get {
                return this.UrunSepetFiyatiKDVliField;
            }
            set {
                if ((this.UrunSepetFiyatiKDVliField.Equals(value) != true)) {
                    this.UrunSepetFiyatiKDVliField = value;
                    this.RaisePropertyChanged("UrunSepetFiyatiKDVli");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isSepetUcretsizKargo {
            get {
                return this.isSepetUcretsizKargoField;
            }
            set {
                if ((this.isSepetUcretsizKargoField.Equals(value) != true)) {
                    this.isSepetUcretsizKargoField = value;
                    this.RaisePropertyChanged("isSepetUcretsizKargo");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool isUcretsizKargo {
            get {
                return this.isUcretsizKargoField;
            }
            set {
                if ((this.isUcretsizKargoField.Equals(value) != true)) {
                    this.isUcretsizKargoField = value;
                    this.RaisePropertyChanged("isUcretsizKargo");
                }
            }
        }
        
        /// <remarks/>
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebKargoFirma", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class WebKargoFirma : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KapidaOdemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KapidaOdemeFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KapidaOdemeKKField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KapidaOdemeKKFiyatiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private double KargoTutariField;
        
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KapidaOdeme {
            get {
                return this.KapidaOdemeField;
            }
            set {
                if ((this.KapidaOdemeField.Equals(value) != true)) {
                    this.KapidaOdemeField = value;
                    this.RaisePropertyChanged("KapidaOdeme");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KapidaOdemeFiyati {
            get {
                return this.KapidaOdemeFiyatiField;
            }
            set {
                if ((this.KapidaOdemeFiyatiField.Equals(value) != true)) {
                    this.KapidaOdemeFiyatiField = value;
                    this.RaisePropertyChanged("KapidaOdemeFiyati");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KapidaOdemeKK {
            get {
                return this.KapidaOdemeKKField;
            }
            set {
                if ((this.KapidaOdemeKKField.Equals(value) != true)) {
                    this.KapidaOdemeKKField = value;
                    this.RaisePropertyChanged("KapidaOdemeKK");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KapidaOdemeKKFiyati {
            get {
                return this.KapidaOdemeKKFiyatiField;
            }
            set {
                if ((this.KapidaOdemeKKFiyatiField.Equals(value) != true)) {
                    this.KapidaOdemeKKFiyatiField = value;
                    this.RaisePropertyChanged("KapidaOdemeKKFiyati");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double KargoTutari {
            get {
                return this.KargoTutariField;
            }
            set {
                if ((this.KargoTutariField.Equals(value) != true)) {
                    this.KargoTutariField = value;
                    this.RaisePropertyChanged("KargoTutari");
                }
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectWebSepetRequest", Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class SelectWebSepetRequest : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DilField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParaBirimiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SayfaSayisiField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int SepetIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UyeIdField;
        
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
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ParaBirimi {
            get {
                return this.ParaBirimiField;
            }
            set {
                if ((object.ReferenceEquals(this.ParaBirimiField, value) != true)) {
                    this.ParaBirimiField = value;
                    this.RaisePropertyChanged("ParaBirimi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SayfaSayisi {
            get {
                return this.SayfaSayisiField;
            }
            set {
                if ((this.SayfaSayisiField.Equals(value) != true)) {
                    this.SayfaSayisiField = value;
                    this.RaisePropertyChanged("SayfaSayisi");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int SepetId {
            get {
                return this.SepetIdField;
            }
            set {
                if ((this.SepetIdField.Equals(value) != true)) {
                    this.SepetIdField = value;
                    this.RaisePropertyChanged("SepetId");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UyeId {
            get {
                return this.UyeIdField;
            }
            set {
                if ((this.UyeIdField.Equals(value) != true)) {
                    this.UyeIdField = value;
                    this.RaisePropertyChanged("UyeId");
                }
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
