using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Reel.Infrastructure.TicimaxEticaretUrun
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "UrunKartiAyar", Namespace = "http://schemas.datacontract.org/2004/07/")]
    public class UrunKartiAyar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        [System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AciklamaGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AdwordsAciklamaGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AdwordsKategoriGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AdwordsTipGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifPazaryeriListGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AlanAdiField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AnaKategoriGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AnaKategoriIdField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AramaAnahtarKelimeGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AsortiGrupGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool Base64ResimField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DegerTanimField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntegrasyonKoduField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EtiketGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FBStoreGosterGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FirsatUrunuGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool HediyeIpucuGosterGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IlgiliUrunResimGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KargoTipiGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KategoriGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ListedeGosterGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MaksTaksitSayisiGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarkaGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceAktif2GuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceAktif3GuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceAktif4GuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceAktif5GuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceAktifGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MarketPlaceAyarGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MenseiUlkeGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MobilBedenTablosuGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool MobilOzelAlanGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OnYaziGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OncekiKategoriEslestirmeleriniTemizleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OncekiResimleriSilField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OzelAlan1GuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OzelAlan2GuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OzelAlan3GuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OzelAlan4GuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OzelAlan5GuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ParaPuanGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PuanKullanimiIptalAktifGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RenkKoduGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ResimOlmayanlaraResimEkleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ResimleriIndirmeField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SatisBirimiGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoAnahtarKelimeGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoNoFollowGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoNoIndexGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoSayfaAciklamaGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SeoSayfaBaslikGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SepetteUcretsizKargoGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TahminiTeslimSuresiGosterGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TahminiTeslimSuresiGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TahminiTeslimSuresiTarihGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TedarikciGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TedarikciKodu2GoreGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TedarikciKodunaGoreGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TedarikciKomisyonGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TeknikDetayGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TumVaryasyonlarStokDusurGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UcretsizKargoGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunAdediKademeDegerGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunAdediMinimumDegerGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunAdediOndalikliSayiGirilebilirGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunAdediVarsayilanDegerGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunAdiGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunAdresiniElleOlusturField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunKapasiteGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunKapidaOdemeYasakliGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunResimGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunTipiGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserAgentField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeAlimMaksGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeAlimMinGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VergiIstisnaKoduGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VitrinGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool VitrinSiraSabitGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool YasakliOdemeTipleriGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool YayinTarihiGuncelleField;

        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool YeniUrunGuncelleField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AciklamaGuncelle
        {
            get
            {
                return this.AciklamaGuncelleField;
            }
            set
            {
                if ((this.AciklamaGuncelleField.Equals(value) != true))
                {
                    this.AciklamaGuncelleField = value;
                    this.RaisePropertyChanged("AciklamaGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdwordsAciklamaGuncelle
        {
            get
            {
                return this.AdwordsAciklamaGuncelleField;
            }
            set
            {
                if ((this.AdwordsAciklamaGuncelleField.Equals(value) != true))
                {
                    this.AdwordsAciklamaGuncelleField = value;
                    this.RaisePropertyChanged("AdwordsAciklamaGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdwordsKategoriGuncelle
        {
            get
            {
                return this.AdwordsKategoriGuncelleField;
            }
            set
            {
                if ((this.AdwordsKategoriGuncelleField.Equals(value) != true))
                {
                    this.AdwordsKategoriGuncelleField = value;
                    this.RaisePropertyChanged("AdwordsKategoriGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdwordsTipGuncelle
        {
            get
            {
                return this.AdwordsTipGuncelleField;
            }
            set
            {
                if ((this.AdwordsTipGuncelleField.Equals(value) != true))
                {
                    this.AdwordsTipGuncelleField = value;
                    this.RaisePropertyChanged("AdwordsTipGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AktifGuncelle
        {
            get
            {
                return this.AktifGuncelleField;
            }
            set
            {
                if ((this.AktifGuncelleField.Equals(value) != true))
                {
                    this.AktifGuncelleField = value;
                    this.RaisePropertyChanged("AktifGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AktifPazaryeriListGuncelle
        {
            get
            {
                return this.AktifPazaryeriListGuncelleField;
            }
            set
            {
                if ((this.AktifPazaryeriListGuncelleField.Equals(value) != true))
                {
                    this.AktifPazaryeriListGuncelleField = value;
                    this.RaisePropertyChanged("AktifPazaryeriListGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlanAdi
        {
            get
            {
                return this.AlanAdiField;
            }
            set
            {
                if ((object.ReferenceEquals(this.AlanAdiField, value) != true))
                {
                    this.AlanAdiField = value;
                    this.RaisePropertyChanged("AlanAdi");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AnaKategoriGuncelle
        {
            get
            {
                return this.AnaKategoriGuncelleField;
            }
            set
            {
                if ((this.AnaKategoriGuncelleField.Equals(value) != true))
                {
                    this.AnaKategoriGuncelleField = value;
                    this.RaisePropertyChanged("AnaKategoriGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AnaKategoriId
        {
            get
            {
                return this.AnaKategoriIdField;
            }
            set
            {
                if ((this.AnaKategoriIdField.Equals(value) != true))
                {
                    this.AnaKategoriIdField = value;
                    this.RaisePropertyChanged("AnaKategoriId");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AramaAnahtarKelimeGuncelle
        {
            get
            {
                return this.AramaAnahtarKelimeGuncelleField;
            }
            set
            {
                if ((this.AramaAnahtarKelimeGuncelleField.Equals(value) != true))
                {
                    this.AramaAnahtarKelimeGuncelleField = value;
                    this.RaisePropertyChanged("AramaAnahtarKelimeGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AsortiGrupGuncelle
        {
            get
            {
                return this.AsortiGrupGuncelleField;
            }
            set
            {
                if ((this.AsortiGrupGuncelleField.Equals(value) != true))
                {
                    this.AsortiGrupGuncelleField = value;
                    this.RaisePropertyChanged("AsortiGrupGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Base64Resim
        {
            get
            {
                return this.Base64ResimField;
            }
            set
            {
                if ((this.Base64ResimField.Equals(value) != true))
                {
                    this.Base64ResimField = value;
                    this.RaisePropertyChanged("Base64Resim");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DegerTanim
        {
            get
            {
                return this.DegerTanimField;
            }
            set
            {
                if ((object.ReferenceEquals(this.DegerTanimField, value) != true))
                {
                    this.DegerTanimField = value;
                    this.RaisePropertyChanged("DegerTanim");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntegrasyonKodu
        {
            get
            {
                return this.EntegrasyonKoduField;
            }
            set
            {
                if ((object.ReferenceEquals(this.EntegrasyonKoduField, value) != true))
                {
                    this.EntegrasyonKoduField = value;
                    this.RaisePropertyChanged("EntegrasyonKodu");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EtiketGuncelle
        {
            get
            {
                return this.EtiketGuncelleField;
            }
            set
            {
                if ((this.EtiketGuncelleField.Equals(value) != true))
                {
                    this.EtiketGuncelleField = value;
                    this.RaisePropertyChanged("EtiketGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FBStoreGosterGuncelle
        {
            get
            {
                return this.FBStoreGosterGuncelleField;
            }
            set
            {
                if ((this.FBStoreGosterGuncelleField.Equals(value) != true))
                {
                    this.FBStoreGosterGuncelleField = value;
                    this.RaisePropertyChanged("FBStoreGosterGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FirsatUrunuGuncelle
        {
            get
            {
                return this.FirsatUrunuGuncelleField;
            }
            set
            {
                if ((this.FirsatUrunuGuncelleField.Equals(value) != true))
                {
                    this.FirsatUrunuGuncelleField = value;
                    this.RaisePropertyChanged("FirsatUrunuGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HediyeIpucuGosterGuncelle
        {
            get
            {
                return this.HediyeIpucuGosterGuncelleField;
            }
            set
            {
                if ((this.HediyeIpucuGosterGuncelleField.Equals(value) != true))
                {
                    this.HediyeIpucuGosterGuncelleField = value;
                    this.RaisePropertyChanged("HediyeIpucuGosterGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IlgiliUrunResimGuncelle
        {
            get
            {
                return this.IlgiliUrunResimGuncelleField;
            }
            set
            {
                if ((this.IlgiliUrunResimGuncelleField.Equals(value) != true))
                {
                    this.IlgiliUrunResimGuncelleField = value;
                    this.RaisePropertyChanged("IlgiliUrunResimGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KargoTipiGuncelle
        {
            get
            {
                return this.KargoTipiGuncelleField;
            }
            set
            {
                if ((this.KargoTipiGuncelleField.Equals(value) != true))
                {
                    this.KargoTipiGuncelleField = value;
                    this.RaisePropertyChanged("KargoTipiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KategoriGuncelle
        {
            get
            {
                return this.KategoriGuncelleField;
            }
            set
            {
                if ((this.KategoriGuncelleField.Equals(value) != true))
                {
                    this.KategoriGuncelleField = value;
                    this.RaisePropertyChanged("KategoriGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ListedeGosterGuncelle
        {
            get
            {
                return this.ListedeGosterGuncelleField;
            }
            set
            {
                if ((this.ListedeGosterGuncelleField.Equals(value) != true))
                {
                    this.ListedeGosterGuncelleField = value;
                    this.RaisePropertyChanged("ListedeGosterGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MaksTaksitSayisiGuncelle
        {
            get
            {
                return this.MaksTaksitSayisiGuncelleField;
            }
            set
            {
                if ((this.MaksTaksitSayisiGuncelleField.Equals(value) != true))
                {
                    this.MaksTaksitSayisiGuncelleField = value;
                    this.RaisePropertyChanged("MaksTaksitSayisiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarkaGuncelle
        {
            get
            {
                return this.MarkaGuncelleField;
            }
            set
            {
                if ((this.MarkaGuncelleField.Equals(value) != true))
                {
                    this.MarkaGuncelleField = value;
                    this.RaisePropertyChanged("MarkaGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceAktif2Guncelle
        {
            get
            {
                return this.MarketPlaceAktif2GuncelleField;
            }
            set
            {
                if ((this.MarketPlaceAktif2GuncelleField.Equals(value) != true))
                {
                    this.MarketPlaceAktif2GuncelleField = value;
                    this.RaisePropertyChanged("MarketPlaceAktif2Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceAktif3Guncelle
        {
            get
            {
                return this.MarketPlaceAktif3GuncelleField;
            }
            set
            {
                if ((this.MarketPlaceAktif3GuncelleField.Equals(value) != true))
                {
                    this.MarketPlaceAktif3GuncelleField = value;
                    this.RaisePropertyChanged("MarketPlaceAktif3Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceAktif4Guncelle
        {
            get
            {
                return this.MarketPlaceAktif4GuncelleField;
            }
            set
            {
                if ((this.MarketPlaceAktif4GuncelleField.Equals(value) != true))
                {
                    this.MarketPlaceAktif4GuncelleField = value;
                    this.RaisePropertyChanged("MarketPlaceAktif4Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceAktif5Guncelle
        {
            get
            {
                return this.MarketPlaceAktif5GuncelleField;
            }
            set
            {
                if ((this.MarketPlaceAktif5GuncelleField.Equals(value) != true))
                {
                    this.MarketPlaceAktif5GuncelleField = value;
                    this.RaisePropertyChanged("MarketPlaceAktif5Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceAktifGuncelle
        {
            get
            {
                return this.MarketPlaceAktifGuncelleField;
            }
            set
            {
                if ((this.MarketPlaceAktifGuncelleField.Equals(value) != true))
                {
                    this.MarketPlaceAktifGuncelleField = value;
                    this.RaisePropertyChanged("MarketPlaceAktifGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MarketPlaceAyarGuncelle
        {
            get
            {
                return this.MarketPlaceAyarGuncelleField;
            }
            set
            {
                if ((this.MarketPlaceAyarGuncelleField.Equals(value) != true))
                {
                    this.MarketPlaceAyarGuncelleField = value;
                    this.RaisePropertyChanged("MarketPlaceAyarGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MenseiUlkeGuncelle
        {
            get
            {
                return this.MenseiUlkeGuncelleField;
            }
            set
            {
                if ((this.MenseiUlkeGuncelleField.Equals(value) != true))
                {
                    this.MenseiUlkeGuncelleField = value;
                    this.RaisePropertyChanged("MenseiUlkeGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MobilBedenTablosuGuncelle
        {
            get
            {
                return this.MobilBedenTablosuGuncelleField;
            }
            set
            {
                if ((this.MobilBedenTablosuGuncelleField.Equals(value) != true))
                {
                    this.MobilBedenTablosuGuncelleField = value;
                    this.RaisePropertyChanged("MobilBedenTablosuGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MobilOzelAlanGuncelle
        {
            get
            {
                return this.MobilOzelAlanGuncelleField;
            }
            set
            {
                if ((this.MobilOzelAlanGuncelleField.Equals(value) != true))
                {
                    this.MobilOzelAlanGuncelleField = value;
                    this.RaisePropertyChanged("MobilOzelAlanGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnYaziGuncelle
        {
            get
            {
                return this.OnYaziGuncelleField;
            }
            set
            {
                if ((this.OnYaziGuncelleField.Equals(value) != true))
                {
                    this.OnYaziGuncelleField = value;
                    this.RaisePropertyChanged("OnYaziGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OncekiKategoriEslestirmeleriniTemizle
        {
            get
            {
                return this.OncekiKategoriEslestirmeleriniTemizleField;
            }
            set
            {
                if ((this.OncekiKategoriEslestirmeleriniTemizleField.Equals(value) != true))
                {
                    this.OncekiKategoriEslestirmeleriniTemizleField = value;
                    this.RaisePropertyChanged("OncekiKategoriEslestirmeleriniTemizle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OncekiResimleriSil
        {
            get
            {
                return this.OncekiResimleriSilField;
            }
            set
            {
                if ((this.OncekiResimleriSilField.Equals(value) != true))
                {
                    this.OncekiResimleriSilField = value;
                    this.RaisePropertyChanged("OncekiResimleriSil");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan1Guncelle
        {
            get
            {
                return this.OzelAlan1GuncelleField;
            }
            set
            {
                if ((this.OzelAlan1GuncelleField.Equals(value) != true))
                {
                    this.OzelAlan1GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan1Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan2Guncelle
        {
            get
            {
                return this.OzelAlan2GuncelleField;
            }
            set
            {
                if ((this.OzelAlan2GuncelleField.Equals(value) != true))
                {
                    this.OzelAlan2GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan2Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan3Guncelle
        {
            get
            {
                return this.OzelAlan3GuncelleField;
            }
            set
            {
                if ((this.OzelAlan3GuncelleField.Equals(value) != true))
                {
                    this.OzelAlan3GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan3Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan4Guncelle
        {
            get
            {
                return this.OzelAlan4GuncelleField;
            }
            set
            {
                if ((this.OzelAlan4GuncelleField.Equals(value) != true))
                {
                    this.OzelAlan4GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan4Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OzelAlan5Guncelle
        {
            get
            {
                return this.OzelAlan5GuncelleField;
            }
            set
            {
                if ((this.OzelAlan5GuncelleField.Equals(value) != true))
                {
                    this.OzelAlan5GuncelleField = value;
                    this.RaisePropertyChanged("OzelAlan5Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ParaPuanGuncelle
        {
            get
            {
                return this.ParaPuanGuncelleField;
            }
            set
            {
                if ((this.ParaPuanGuncelleField.Equals(value) != true))
                {
                    this.ParaPuanGuncelleField = value;
                    this.RaisePropertyChanged("ParaPuanGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PuanKullanimiIptalAktifGuncelle
        {
            get
            {
                return this.PuanKullanimiIptalAktifGuncelleField;
            }
            set
            {
                if ((this.PuanKullanimiIptalAktifGuncelleField.Equals(value) != true))
                {
                    this.PuanKullanimiIptalAktifGuncelleField = value;
                    this.RaisePropertyChanged("PuanKullanimiIptalAktifGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool RenkKoduGuncelle
        {
            get
            {
                return this.RenkKoduGuncelleField;
            }
            set
            {
                if ((this.RenkKoduGuncelleField.Equals(value) != true))
                {
                    this.RenkKoduGuncelleField = value;
                    this.RaisePropertyChanged("RenkKoduGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ResimOlmayanlaraResimEkle
        {
            get
            {
                return this.ResimOlmayanlaraResimEkleField;
            }
            set
            {
                if ((this.ResimOlmayanlaraResimEkleField.Equals(value) != true))
                {
                    this.ResimOlmayanlaraResimEkleField = value;
                    this.RaisePropertyChanged("ResimOlmayanlaraResimEkle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ResimleriIndirme
        {
            get
            {
                return this.ResimleriIndirmeField;
            }
            set
            {
                if ((this.ResimleriIndirmeField.Equals(value) != true))
                {
                    this.ResimleriIndirmeField = value;
                    this.RaisePropertyChanged("ResimleriIndirme");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SatisBirimiGuncelle
        {
            get
            {
                return this.SatisBirimiGuncelleField;
            }
            set
            {
                if ((this.SatisBirimiGuncelleField.Equals(value) != true))
                {
                    this.SatisBirimiGuncelleField = value;
                    this.RaisePropertyChanged("SatisBirimiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoAnahtarKelimeGuncelle
        {
            get
            {
                return this.SeoAnahtarKelimeGuncelleField;
            }
            set
            {
                if ((this.SeoAnahtarKelimeGuncelleField.Equals(value) != true))
                {
                    this.SeoAnahtarKelimeGuncelleField = value;
                    this.RaisePropertyChanged("SeoAnahtarKelimeGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoNoFollowGuncelle
        {
            get
            {
                return this.SeoNoFollowGuncelleField;
            }
            set
            {
                if ((this.SeoNoFollowGuncelleField.Equals(value) != true))
                {
                    this.SeoNoFollowGuncelleField = value;
                    this.RaisePropertyChanged("SeoNoFollowGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoNoIndexGuncelle
        {
            get
            {
                return this.SeoNoIndexGuncelleField;
            }
            set
            {
                if ((this.SeoNoIndexGuncelleField.Equals(value) != true))
                {
                    this.SeoNoIndexGuncelleField = value;
                    this.RaisePropertyChanged("SeoNoIndexGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoSayfaAciklamaGuncelle
        {
            get
            {
                return this.SeoSayfaAciklamaGuncelleField;
            }
            set
            {
                if ((this.SeoSayfaAciklamaGuncelleField.Equals(value) != true))
                {
                    this.SeoSayfaAciklamaGuncelleField = value;
                    this.RaisePropertyChanged("SeoSayfaAciklamaGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SeoSayfaBaslikGuncelle
        {
            get
            {
                return this.SeoSayfaBaslikGuncelleField;
            }
            set
            {
                if ((this.SeoSayfaBaslikGuncelleField.Equals(value) != true))
                {
                    this.SeoSayfaBaslikGuncelleField = value;
                    this.RaisePropertyChanged("SeoSayfaBaslikGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SepetteUcretsizKargoGuncelle
        {
            get
            {
                return this.SepetteUcretsizKargoGuncelleField;
            }
            set
            {
                if ((this.SepetteUcretsizKargoGuncelleField.Equals(value) != true))
                {
                    this.SepetteUcretsizKargoGuncelleField = value;
                    this.RaisePropertyChanged("SepetteUcretsizKargoGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TahminiTeslimSuresiGosterGuncelle
        {
            get
            {
                return this.TahminiTeslimSuresiGosterGuncelleField;
            }
            set
            {
                if ((this.TahminiTeslimSuresiGosterGuncelleField.Equals(value) != true))
                {
                    this.TahminiTeslimSuresiGosterGuncelleField = value;
                    this.RaisePropertyChanged("TahminiTeslimSuresiGosterGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TahminiTeslimSuresiGuncelle
        {
            get
            {
                return this.TahminiTeslimSuresiGuncelleField;
            }
            set
            {
                if ((this.TahminiTeslimSuresiGuncelleField.Equals(value) != true))
                {
                    this.TahminiTeslimSuresiGuncelleField = value;
                    this.RaisePropertyChanged("TahminiTeslimSuresiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TahminiTeslimSuresiTarihGuncelle
        {
            get
            {
                return this.TahminiTeslimSuresiTarihGuncelleField;
            }
            set
            {
                if ((this.TahminiTeslimSuresiTarihGuncelleField.Equals(value) != true))
                {
                    this.TahminiTeslimSuresiTarihGuncelleField = value;
                    this.RaisePropertyChanged("TahminiTeslimSuresiTarihGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TedarikciGuncelle
        {
            get
            {
                return this.TedarikciGuncelleField;
            }
            set
            {
                if ((this.TedarikciGuncelleField.Equals(value) != true))
                {
                    this.TedarikciGuncelleField = value;
                    this.RaisePropertyChanged("TedarikciGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TedarikciKodu2GoreGuncelle
        {
            get
            {
                return this.TedarikciKodu2GoreGuncelleField;
            }
            set
            {
                if ((this.TedarikciKodu2GoreGuncelleField.Equals(value) != true))
                {
                    this.TedarikciKodu2GoreGuncelleField = value;
                    this.RaisePropertyChanged("TedarikciKodu2GoreGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TedarikciKodunaGoreGuncelle
        {
            get
            {
                return this.TedarikciKodunaGoreGuncelleField;
            }
            set
            {
                if ((this.TedarikciKodunaGoreGuncelleField.Equals(value) != true))
                {
                    this.TedarikciKodunaGoreGuncelleField = value;
                    this.RaisePropertyChanged("TedarikciKodunaGoreGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TedarikciKomisyonGuncelle
        {
            get
            {
                return this.TedarikciKomisyonGuncelleField;
            }
            set
            {
                if ((this.TedarikciKomisyonGuncelleField.Equals(value) != true))
                {
                    this.TedarikciKomisyonGuncelleField = value;
                    this.RaisePropertyChanged("TedarikciKomisyonGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TeknikDetayGuncelle
        {
            get
            {
                return this.TeknikDetayGuncelleField;
            }
            set
            {
                if ((this.TeknikDetayGuncelleField.Equals(value) != true))
                {
                    this.TeknikDetayGuncelleField = value;
                    this.RaisePropertyChanged("TeknikDetayGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TumVaryasyonlarStokDusurGuncelle
        {
            get
            {
                return this.TumVaryasyonlarStokDusurGuncelleField;
            }
            set
            {
                if ((this.TumVaryasyonlarStokDusurGuncelleField.Equals(value) != true))
                {
                    this.TumVaryasyonlarStokDusurGuncelleField = value;
                    this.RaisePropertyChanged("TumVaryasyonlarStokDusurGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UcretsizKargoGuncelle
        {
            get
            {
                return this.UcretsizKargoGuncelleField;
            }
            set
            {
                if ((this.UcretsizKargoGuncelleField.Equals(value) != true))
                {
                    this.UcretsizKargoGuncelleField = value;
                    this.RaisePropertyChanged("UcretsizKargoGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunAdediKademeDegerGuncelle
        {
            get
            {
                return this.UrunAdediKademeDegerGuncelleField;
            }
            set
            {
                if ((this.UrunAdediKademeDegerGuncelleField.Equals(value) != true))
                {
                    this.UrunAdediKademeDegerGuncelleField = value;
                    this.RaisePropertyChanged("UrunAdediKademeDegerGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunAdediMinimumDegerGuncelle
        {
            get
            {
                return this.UrunAdediMinimumDegerGuncelleField;
            }
            set
            {
                if ((this.UrunAdediMinimumDegerGuncelleField.Equals(value) != true))
                {
                    this.UrunAdediMinimumDegerGuncelleField = value;
                    this.RaisePropertyChanged("UrunAdediMinimumDegerGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunAdediOndalikliSayiGirilebilirGuncelle
        {
            get
            {
                return this.UrunAdediOndalikliSayiGirilebilirGuncelleField;
            }
            set
            {
                if ((this.UrunAdediOndalikliSayiGirilebilirGuncelleField.Equals(value) != true))
                {
                    this.UrunAdediOndalikliSayiGirilebilirGuncelleField = value;
                    this.RaisePropertyChanged("UrunAdediOndalikliSayiGirilebilirGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunAdediVarsayilanDegerGuncelle
        {
            get
            {
                return this.UrunAdediVarsayilanDegerGuncelleField;
            }
            set
            {
                if ((this.UrunAdediVarsayilanDegerGuncelleField.Equals(value) != true))
                {
                    this.UrunAdediVarsayilanDegerGuncelleField = value;
                    this.RaisePropertyChanged("UrunAdediVarsayilanDegerGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunAdiGuncelle
        {
            get
            {
                return this.UrunAdiGuncelleField;
            }
            set
            {
                if ((this.UrunAdiGuncelleField.Equals(value) != true))
                {
                    this.UrunAdiGuncelleField = value;
                    this.RaisePropertyChanged("UrunAdiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunAdresiniElleOlustur
        {
            get
            {
                return this.UrunAdresiniElleOlusturField;
            }
            set
            {
                if ((this.UrunAdresiniElleOlusturField.Equals(value) != true))
                {
                    this.UrunAdresiniElleOlusturField = value;
                    this.RaisePropertyChanged("UrunAdresiniElleOlustur");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunKapasiteGuncelle
        {
            get
            {
                return this.UrunKapasiteGuncelleField;
            }
            set
            {
                if ((this.UrunKapasiteGuncelleField.Equals(value) != true))
                {
                    this.UrunKapasiteGuncelleField = value;
                    this.RaisePropertyChanged("UrunKapasiteGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunKapidaOdemeYasakliGuncelle
        {
            get
            {
                return this.UrunKapidaOdemeYasakliGuncelleField;
            }
            set
            {
                if ((this.UrunKapidaOdemeYasakliGuncelleField.Equals(value) != true))
                {
                    this.UrunKapidaOdemeYasakliGuncelleField = value;
                    this.RaisePropertyChanged("UrunKapidaOdemeYasakliGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunResimGuncelle
        {
            get
            {
                return this.UrunResimGuncelleField;
            }
            set
            {
                if ((this.UrunResimGuncelleField.Equals(value) != true))
                {
                    this.UrunResimGuncelleField = value;
                    this.RaisePropertyChanged("UrunResimGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunTipiGuncelle
        {
            get
            {
                return this.UrunTipiGuncelleField;
            }
            set
            {
                if ((this.UrunTipiGuncelleField.Equals(value) != true))
                {
                    this.UrunTipiGuncelleField = value;
                    this.RaisePropertyChanged("UrunTipiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserAgent
        {
            get
            {
                return this.UserAgentField;
            }
            set
            {
                if ((object.ReferenceEquals(this.UserAgentField, value) != true))
                {
                    this.UserAgentField = value;
                    this.RaisePropertyChanged("UserAgent");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeAlimMaksGuncelle
        {
            get
            {
                return this.UyeAlimMaksGuncelleField;
            }
            set
            {
                if ((this.UyeAlimMaksGuncelleField.Equals(value) != true))
                {
                    this.UyeAlimMaksGuncelleField = value;
                    this.RaisePropertyChanged("UyeAlimMaksGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeAlimMinGuncelle
        {
            get
            {
                return this.UyeAlimMinGuncelleField;
            }
            set
            {
                if ((this.UyeAlimMinGuncelleField.Equals(value) != true))
                {
                    this.UyeAlimMinGuncelleField = value;
                    this.RaisePropertyChanged("UyeAlimMinGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VergiIstisnaKoduGuncelle
        {
            get
            {
                return this.VergiIstisnaKoduGuncelleField;
            }
            set
            {
                if ((this.VergiIstisnaKoduGuncelleField.Equals(value) != true))
                {
                    this.VergiIstisnaKoduGuncelleField = value;
                    this.RaisePropertyChanged("VergiIstisnaKoduGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VitrinGuncelle
        {
            get
            {
                return this.VitrinGuncelleField;
            }
            set
            {
                if ((this.VitrinGuncelleField.Equals(value) != true))
                {
                    this.VitrinGuncelleField = value;
                    this.RaisePropertyChanged("VitrinGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VitrinSiraSabitGuncelle
        {
            get
            {
                return this.VitrinSiraSabitGuncelleField;
            }
            set
            {
                if ((this.VitrinSiraSabitGuncelleField.Equals(value) != true))
                {
                    this.VitrinSiraSabitGuncelleField = value;
                    this.RaisePropertyChanged("VitrinSiraSabitGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool YasakliOdemeTipleriGuncelle
        {
            get
            {
                return this.YasakliOdemeTipleriGuncelleField;
            }
            set
            {
                if ((this.YasakliOdemeTipleriGuncelleField.Equals(value) != true))
                {
                    this.YasakliOdemeTipleriGuncelleField = value;
                    this.RaisePropertyChanged("YasakliOdemeTipleriGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool YayinTarihiGuncelle
        {
            get
            {
                return this.YayinTarihiGuncelleField;
            }
            set
            {
                if ((this.YayinTarihiGuncelleField.Equals(value) != true))
                {
                    this.YayinTarihiGuncelleField = value;
                    this.RaisePropertyChanged("YayinTarihiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool YeniUrunGuncelle
        {
            get
            {
                return this.YeniUrunGuncelleField;
            }
            set
            {
                if ((this.YeniUrunGuncelleField.Equals(value) != true))
                {
                    this.YeniUrunGuncelleField = value;
                    this.RaisePropertyChanged("YeniUrunGuncelle");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
