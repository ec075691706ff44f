namespace Reel.Infrastructure.TicimaxEticaretUrun
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VaryasyonAyar", Namespace="http://schemas.datacontract.org/2004/07/")]
    public class VaryasyonAyar : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AktifGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool AlisFiyatiGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BarkodGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EkSecenekGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool EksiStokAdediGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool FiyatTipleriGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GtipKoduGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IndirimliFiyatiGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IscilikAgirlikGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IscilikParaBirimiGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KargoAgirligiGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KargoAgirligiYurtDisiGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KargoUcretiGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvDahilGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KdvOraniGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool KonsinyeUrunStokAdediGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OncekiResimleriSilField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ParaBirimiGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PiyasaFiyatiGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ResimOlmayanlaraResimEkleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool SatisFiyatiGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool StokAdediGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool StokKoduGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TahminiTeslimSuresiAyniGunGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TahminiTeslimSuresiGosterGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TahminiTeslimSuresiGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TahminiTeslimSuresiTarihGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TedarikciKodunaGoreGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool TedarikciKomisyoniGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UpdateKeyGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunAgirligiGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunDerinlikGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunGenislikGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunKartiAktifGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunResimGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UrunYukseklikGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeAlimMaxGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeAlimMinGuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat10GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat11GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat12GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat13GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat14GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat15GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat16GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat17GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat18GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat19GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat1GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat20GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat2GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat3GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat4GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat5GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat6GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat7GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat8GuncelleField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool UyeTipiFiyat9GuncelleField;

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
        public bool AktifGuncelle {
            get {
                return this.AktifGuncelleField;
            }
            set {
                if ((this.AktifGuncelleField.Equals(value) != true)) {
                    this.AktifGuncelleField = value;
                    this.RaisePropertyChanged("AktifGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AlisFiyatiGuncelle {
            get {
                return this.AlisFiyatiGuncelleField;
            }
            set {
                if ((this.AlisFiyatiGuncelleField.Equals(value) != true)) {
                    this.AlisFiyatiGuncelleField = value;
                    this.RaisePropertyChanged("AlisFiyatiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BarkodGuncelle {
            get {
                return this.BarkodGuncelleField;
            }
            set {
                if ((this.BarkodGuncelleField.Equals(value) != true)) {
                    this.BarkodGuncelleField = value;
                    this.RaisePropertyChanged("BarkodGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EkSecenekGuncelle {
            get {
                return this.EkSecenekGuncelleField;
            }
            set {
                if ((this.EkSecenekGuncelleField.Equals(value) != true)) {
                    this.EkSecenekGuncelleField = value;
                    this.RaisePropertyChanged("EkSecenekGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EksiStokAdediGuncelle {
            get {
                return this.EksiStokAdediGuncelleField;
            }
            set {
                if ((this.EksiStokAdediGuncelleField.Equals(value) != true)) {
                    this.EksiStokAdediGuncelleField = value;
                    this.RaisePropertyChanged("EksiStokAdediGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool FiyatTipleriGuncelle {
            get {
                return this.FiyatTipleriGuncelleField;
            }
            set {
                if ((this.FiyatTipleriGuncelleField.Equals(value) != true)) {
                    this.FiyatTipleriGuncelleField = value;
                    this.RaisePropertyChanged("FiyatTipleriGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool GtipKoduGuncelle {
            get {
                return this.GtipKoduGuncelleField;
            }
            set {
                if ((this.GtipKoduGuncelleField.Equals(value) != true)) {
                    this.GtipKoduGuncelleField = value;
                    this.RaisePropertyChanged("GtipKoduGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IndirimliFiyatiGuncelle {
            get {
                return this.IndirimliFiyatiGuncelleField;
            }
            set {
                if ((this.IndirimliFiyatiGuncelleField.Equals(value) != true)) {
                    this.IndirimliFiyatiGuncelleField = value;
                    this.RaisePropertyChanged("IndirimliFiyatiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IscilikAgirlikGuncelle {
            get {
                return this.IscilikAgirlikGuncelleField;
            }
            set {
                if ((this.IscilikAgirlikGuncelleField.Equals(value) != true)) {
                    this.IscilikAgirlikGuncelleField = value;
                    this.RaisePropertyChanged("IscilikAgirlikGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IscilikParaBirimiGuncelle {
            get {
                return this.IscilikParaBirimiGuncelleField;
            }
            set {
                if ((this.IscilikParaBirimiGuncelleField.Equals(value) != true)) {
                    this.IscilikParaBirimiGuncelleField = value;
                    this.RaisePropertyChanged("IscilikParaBirimiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KargoAgirligiGuncelle {
            get {
                return this.KargoAgirligiGuncelleField;
            }
            set {
                if ((this.KargoAgirligiGuncelleField.Equals(value) != true)) {
                    this.KargoAgirligiGuncelleField = value;
                    this.RaisePropertyChanged("KargoAgirligiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KargoAgirligiYurtDisiGuncelle {
            get {
                return this.KargoAgirligiYurtDisiGuncelleField;
            }
            set {
                if ((this.KargoAgirligiYurtDisiGuncelleField.Equals(value) != true)) {
                    this.KargoAgirligiYurtDisiGuncelleField = value;
                    this.RaisePropertyChanged("KargoAgirligiYurtDisiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KargoUcretiGuncelle {
            get {
                return this.KargoUcretiGuncelleField;
            }
            set {
                if ((this.KargoUcretiGuncelleField.Equals(value) != true)) {
                    this.KargoUcretiGuncelleField = value;
                    this.RaisePropertyChanged("KargoUcretiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvDahilGuncelle {
            get {
                return this.KdvDahilGuncelleField;
            }
            set {
                if ((this.KdvDahilGuncelleField.Equals(value) != true)) {
                    this.KdvDahilGuncelleField = value;
                    this.RaisePropertyChanged("KdvDahilGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KdvOraniGuncelle {
            get {
                return this.KdvOraniGuncelleField;
            }
            set {
                if ((this.KdvOraniGuncelleField.Equals(value) != true)) {
                    this.KdvOraniGuncelleField = value;
                    this.RaisePropertyChanged("KdvOraniGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool KonsinyeUrunStokAdediGuncelle {
            get {
                return this.KonsinyeUrunStokAdediGuncelleField;
            }
            set {
                if ((this.KonsinyeUrunStokAdediGuncelleField.Equals(value) != true)) {
                    this.KonsinyeUrunStokAdediGuncelleField = value;
                    this.RaisePropertyChanged("KonsinyeUrunStokAdediGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OncekiResimleriSil {
            get {
                return this.OncekiResimleriSilField;
            }
            set {
                if ((this.OncekiResimleriSilField.Equals(value) != true)) {
                    this.OncekiResimleriSilField = value;
                    this.RaisePropertyChanged("OncekiResimleriSil");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ParaBirimiGuncelle {
            get {
                return this.ParaBirimiGuncelleField;
            }
            set {
                if ((this.ParaBirimiGuncelleField.Equals(value) != true)) {
                    this.ParaBirimiGuncelleField = value;
                    this.RaisePropertyChanged("ParaBirimiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PiyasaFiyatiGuncelle {
            get {
                return this.PiyasaFiyatiGuncelleField;
            }
            set {
                if ((this.PiyasaFiyatiGuncelleField.Equals(value) != true)) {
                    this.PiyasaFiyatiGuncelleField = value;
                    this.RaisePropertyChanged("PiyasaFiyatiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ResimOlmayanlaraResimEkle {
            get {
                return this.ResimOlmayanlaraResimEkleField;
            }
            set {
                if ((this.ResimOlmayanlaraResimEkleField.Equals(value) != true)) {
                    this.ResimOlmayanlaraResimEkleField = value;
                    this.RaisePropertyChanged("ResimOlmayanlaraResimEkle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SatisFiyatiGuncelle {
            get {
                return this.SatisFiyatiGuncelleField;
            }
            set {
                if ((this.SatisFiyatiGuncelleField.Equals(value) != true)) {
                    this.SatisFiyatiGuncelleField = value;
                    this.RaisePropertyChanged("SatisFiyatiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StokAdediGuncelle {
            get {
                return this.StokAdediGuncelleField;
            }
            set {
                if ((this.StokAdediGuncelleField.Equals(value) != true)) {
                    this.StokAdediGuncelleField = value;
                    this.RaisePropertyChanged("StokAdediGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool StokKoduGuncelle {
            get {
                return this.StokKoduGuncelleField;
            }
            set {
                if ((this.StokKoduGuncelleField.Equals(value) != true)) {
                    this.StokKoduGuncelleField = value;
                    this.RaisePropertyChanged("StokKoduGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TahminiTeslimSuresiAyniGunGuncelle {
            get {
                return this.TahminiTeslimSuresiAyniGunGuncelleField;
            }
            set {
                if ((this.TahminiTeslimSuresiAyniGunGuncelleField.Equals(value) != true)) {
                    this.TahminiTeslimSuresiAyniGunGuncelleField = value;
                    this.RaisePropertyChanged("TahminiTeslimSuresiAyniGunGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TahminiTeslimSuresiGosterGuncelle {
            get {
                return this.TahminiTeslimSuresiGosterGuncelleField;
            }
            set {
                if ((this.TahminiTeslimSuresiGosterGuncelleField.Equals(value) != true)) {
                    this.TahminiTeslimSuresiGosterGuncelleField = value;
                    this.RaisePropertyChanged("TahminiTeslimSuresiGosterGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TahminiTeslimSuresiGuncelle {
            get {
                return this.TahminiTeslimSuresiGuncelleField;
            }
            set {
                if ((this.TahminiTeslimSuresiGuncelleField.Equals(value) != true)) {
                    this.TahminiTeslimSuresiGuncelleField = value;
                    this.RaisePropertyChanged("TahminiTeslimSuresiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TahminiTeslimSuresiTarihGuncelle {
            get {
                return this.TahminiTeslimSuresiTarihGuncelleField;
            }
            set {
                if ((this.TahminiTeslimSuresiTarihGuncelleField.Equals(value) != true)) {
                    this.TahminiTeslimSuresiTarihGuncelleField = value;
                    this.RaisePropertyChanged("TahminiTeslimSuresiTarihGuncelle");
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
        public bool TedarikciKomisyoniGuncelle {
            get {
                return this.TedarikciKomisyoniGuncelleField;
            }
            set {
                if ((this.TedarikciKomisyoniGuncelleField.Equals(value) != true)) {
                    this.TedarikciKomisyoniGuncelleField = value;
                    this.RaisePropertyChanged("TedarikciKomisyoniGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UpdateKeyGuncelle {
            get {
                return this.UpdateKeyGuncelleField;
            }
            set {
                if ((this.UpdateKeyGuncelleField.Equals(value) != true)) {
                    this.UpdateKeyGuncelleField = value;
                    this.RaisePropertyChanged("UpdateKeyGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunAgirligiGuncelle {
            get {
                return this.UrunAgirligiGuncelleField;
            }
            set {
                if ((this.UrunAgirligiGuncelleField.Equals(value) != true)) {
                    this.UrunAgirligiGuncelleField = value;
                    this.RaisePropertyChanged("UrunAgirligiGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunDerinlikGuncelle {
            get {
                return this.UrunDerinlikGuncelleField;
            }
            set {
                if ((this.UrunDerinlikGuncelleField.Equals(value) != true)) {
                    this.UrunDerinlikGuncelleField = value;
                    this.RaisePropertyChanged("UrunDerinlikGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunGenislikGuncelle {
            get {
                return this.UrunGenislikGuncelleField;
            }
            set {
                if ((this.UrunGenislikGuncelleField.Equals(value) != true)) {
                    this.UrunGenislikGuncelleField = value;
                    this.RaisePropertyChanged("UrunGenislikGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunKartiAktifGuncelle {
            get {
                return this.UrunKartiAktifGuncelleField;
            }
            set {
                if ((this.UrunKartiAktifGuncelleField.Equals(value) != true)) {
                    this.UrunKartiAktifGuncelleField = value;
                    this.RaisePropertyChanged("UrunKartiAktifGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunResimGuncelle {
            get {
                return this.UrunResimGuncelleField;
            }
            set {
                if ((this.UrunResimGuncelleField.Equals(value) != true)) {
                    this.UrunResimGuncelleField = value;
                    this.RaisePropertyChanged("UrunResimGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UrunYukseklikGuncelle {
            get {
                return this.UrunYukseklikGuncelleField;
            }
            set {
                if ((this.UrunYukseklikGuncelleField.Equals(value) != true)) {
                    this.UrunYukseklikGuncelleField = value;
                    this.RaisePropertyChanged("UrunYukseklikGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeAlimMaxGuncelle {
            get {
                return this.UyeAlimMaxGuncelleField;
            }
            set {
                if ((this.UyeAlimMaxGuncelleField.Equals(value) != true)) {
                    this.UyeAlimMaxGuncelleField = value;
                    this.RaisePropertyChanged("UyeAlimMaxGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeAlimMinGuncelle {
            get {
                return this.UyeAlimMinGuncelleField;
            }
            set {
                if ((this.UyeAlimMinGuncelleField.Equals(value) != true)) {
                    this.UyeAlimMinGuncelleField = value;
                    this.RaisePropertyChanged("UyeAlimMinGuncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat10Guncelle {
            get {
                return this.UyeTipiFiyat10GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat10GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat10GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat10Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat11Guncelle {
            get {
                return this.UyeTipiFiyat11GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat11GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat11GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat11Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat12Guncelle {
            get {
                return this.UyeTipiFiyat12GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat12GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat12GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat12Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat13Guncelle {
            get {
                return this.UyeTipiFiyat13GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat13GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat13GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat13Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat14Guncelle {
            get {
                return this.UyeTipiFiyat14GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat14GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat14GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat14Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat15Guncelle {
            get {
                return this.UyeTipiFiyat15GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat15GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat15GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat15Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat16Guncelle {
            get {
                return this.UyeTipiFiyat16GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat16GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat16GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat16Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat17Guncelle {
            get {
                return this.UyeTipiFiyat17GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat17GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat17GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat17Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat18Guncelle {
            get {
                return this.UyeTipiFiyat18GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat18GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat18GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat18Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat19Guncelle {
            get {
                return this.UyeTipiFiyat19GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat19GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat19GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat19Guncelle");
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
        public bool UyeTipiFiyat20Guncelle {
            get {
                return this.UyeTipiFiyat20GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat20GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat20GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat20Guncelle");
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
        public bool UyeTipiFiyat6Guncelle {
            get {
                return this.UyeTipiFiyat6GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat6GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat6GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat6Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat7Guncelle {
            get {
                return this.UyeTipiFiyat7GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat7GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat7GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat7Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat8Guncelle {
            get {
                return this.UyeTipiFiyat8GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat8GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat8GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat8Guncelle");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UyeTipiFiyat9Guncelle {
            get {
                return this.UyeTipiFiyat9GuncelleField;
            }
            set {
                if ((this.UyeTipiFiyat9GuncelleField.Equals(value) != true)) {
                    this.UyeTipiFiyat9GuncelleField = value;
                    this.RaisePropertyChanged("UyeTipiFiyat9Guncelle");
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
