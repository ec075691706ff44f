/*
 * Order and its OrderLine rows model one order as returned by the JalretoGlobal service, with
 * mixed-case keys copied verbatim into JsonProperty attributes, so renaming a property does not
 * change its wire name. An Order nests FATURA, ADRES and TOPLAM objects and a DETAY list of
 * OrderLine, so one deserialize call fills header, totals and lines together. Several related
 * values arrive split across separate string fields (for example SiparisTarih, SiparisSaat,
 * SiparisDakika and SiparisSaniye), and nothing here combines them.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal
{
    public class Order
    {
        /// <summary>
        /// ID, UyeID and FaturaID are non-nullable int: a missing key gives 0, while an explicit
        /// JSON null throws during deserialization.
        /// </summary>
        [JsonProperty("ID")]
        public int ID { get; set; }

        [JsonProperty("UyeID")]
        public int UyeID { get; set; }

        [JsonProperty("FaturaID")]
        public int FaturaID { get; set; }

        [JsonProperty("AdSoyad")]
        public string AdSoyad { get; set; }

        [JsonProperty("UyeAdSoyad")]
        public string UyeAdSoyad { get; set; }

        [JsonProperty("UyeNo")]
        public string UyeNo { get; set; }

        [JsonProperty("eposta")]
        public string eposta { get; set; }

        [JsonProperty("SiparisNo")]
        public string SiparisNo { get; set; }

        /// <summary>
        /// SiparisTarihInt is int while FaturaTarihiInt and IadeOnayTarihiInt are string, so only
        /// this one is converted at read time; Newtonsoft still accepts a numeric string here.
        /// </summary>
        [JsonProperty("SiparisTarihInt")]
        public int SiparisTarihInt { get; set; }

        [JsonProperty("SiparisTarih")]
        public string SiparisTarih { get; set; }

        [JsonProperty("SiparisTarihi")]
        public string SiparisTarihi { get; set; }

        [JsonProperty("SiparisSaat")]
        public string SiparisSaat { get; set; }

        [JsonProperty("SiparisDakika")]
        public string SiparisDakika { get; set; }

        [JsonProperty("SiparisSaniye")]
        public string SiparisSaniye { get; set; }

        [JsonProperty("FaturaNo")]
        public string FaturaNo { get; set; }

        [JsonProperty("FaturaTarihiInt")]
        public string FaturaTarihiInt { get; set; }

        [JsonProperty("FaturaTarih")]
        public string FaturaTarih { get; set; }

        [JsonProperty("FaturaTarihi")]
        public string FaturaTarihi { get; set; }

        [JsonProperty("FaturaSaat")]
        public string FaturaSaat { get; set; }

        [JsonProperty("FaturaDakika")]
        public string FaturaDakika { get; set; }

        [JsonProperty("FaturaSaniye")]
        public string FaturaSaniye { get; set; }

        /// <summary>
        /// IadeNo, KartKomisyonOrani, Koli, SiparisDurumu, IadeDurumu and HavaleBankaAdi are typed
        /// object, so whatever token arrives is kept unconverted and callers must check its runtime
        /// type before use.
        /// </summary>
        [JsonProperty("IadeNo")]
        public object IadeNo { get; set; }

        [JsonProperty("IadeOnayTarihiInt")]
        public string IadeOnayTarihiInt { get; set; }

        [JsonProperty("IadeOnayTarihi")]
        public string IadeOnayTarihi { get; set; }

        [JsonProperty("IadeOnayTarih")]
        public string IadeOnayTarih { get; set; }

        [JsonProperty("IadeOnaySaat")]
        public string IadeOnaySaat { get; set; }

        [JsonProperty("IadeOnayDakika")]
        public string IadeOnayDakika { get; set; }

        [JsonProperty("IadeOnaySaniye")]
        public string IadeOnaySaniye { get; set; }

        [JsonProperty("KartKomisyonOrani")]
        public object KartKomisyonOrani { get; set; }

        [JsonProperty("Agirlik")]
        public string Agirlik { get; set; }

        [JsonProperty("Koli")]
        public object Koli { get; set; }

        [JsonProperty("SiparisDurumu")]
        public object SiparisDurumu { get; set; }

        [JsonProperty("IadeDurumu")]
        public object IadeDurumu { get; set; }

        [JsonProperty("Durum")]
        public string Durum { get; set; }

        [JsonProperty("KargoTakipNo")]
        public string KargoTakipNo { get; set; }

        /// <summary>
        /// KargoTahsilEdilecekTutar is a string here but an int in ToplamDto, so the same key name
        /// is parsed differently in the two places.
        /// </summary>
        [JsonProperty("KargoTahsilEdilecekTutar")]
        public string KargoTahsilEdilecekTutar { get; set; }

        [JsonProperty("OdemeID")]
        public string OdemeID { get; set; }

        [JsonProperty("Odemeturu")]
        public string Odemeturu { get; set; }

        [JsonProperty("KargoID")]
        public string KargoID { get; set; }

        [JsonProperty("KargoAdi")]
        public string KargoAdi { get; set; }

        [JsonProperty("BankaID")]
        public string BankaID { get; set; }

        [JsonProperty("BankaAdi")]
        public string BankaAdi { get; set; }

        [JsonProperty("HavaleBankaAdi")]
        public object HavaleBankaAdi { get; set; }

        [JsonProperty("HavaleIBAN")]
        public string HavaleIBAN { get; set; }

        [JsonProperty("SponsorID")]
        public string SponsorID { get; set; }

        [JsonProperty("SponsorAdi")]
        public string SponsorAdi { get; set; }

        [JsonProperty("DepoID")]
        public string DepoID { get; set; }

        [JsonProperty("Aktar")]
        public string Aktar { get; set; }

        [JsonProperty("KargoGonderiKodu")]
        public string KargoGonderiKodu { get; set; }

        /// <summary>
        /// ToplamUrun is int and defaults to 0 when absent; it is not computed from DETAY.
        /// </summary>
        [JsonProperty("ToplamUrun")]
        public int ToplamUrun { get; set; }

        [JsonProperty("FATURA")]
        public FaturaDto FATURA { get; set; }

        [JsonProperty("ADRES")]
        public AdresDto ADRES { get; set; }

        /// <summary>
        /// TOPLAM carries KDV through KdvFlexibleConverter, which accepts either an array or an
        /// object for that key.
        /// </summary>
        [JsonProperty("TOPLAM")]
        public ToplamDto TOPLAM { get; set; }

        /// <summary>
        /// DETAY stays null, not empty, when the key is missing, so any caller iterating it needs a
        /// null check.
        /// </summary>
        [JsonProperty("DETAY")]
        public List<OrderLine> DETAY { get; set; }
    }
    /// <summary>
    /// OrderLine is one DETAY row: identifier and text fields as strings, Adet, Kdv and
    /// IndirimOrani as int, six price fields as double, and three Doviz fields.
    /// </summary>
    public class OrderLine
    {
        [JsonProperty("UrunBarkod")]
        public string UrunBarkod { get; set; }

        [JsonProperty("UrunKodu")]
        public string UrunKodu { get; set; }

        [JsonProperty("AnaUrunKodu")]
        public string AnaUrunKodu { get; set; }

        [JsonProperty("VaryasyonKodu")]
        public string VaryasyonKodu { get; set; }

        [JsonProperty("UrunID")]
        public string UrunID { get; set; }

        [JsonProperty("Barkod")]
        public string Barkod { get; set; }

        [JsonProperty("UrunAdi")]
        public string UrunAdi { get; set; }

        [JsonProperty("Ozellik")]
        public string Ozellik { get; set; }

        [JsonProperty("Aciklama")]
        public string Aciklama { get; set; }

        [JsonProperty("Adet")]
        public int Adet { get; set; }

        /// <summary>
        /// Kdv and IndirimOrani are int, so a fractional JSON value such as 8.5 is rejected by
        /// Newtonsoft rather than rounded.
        /// </summary>
        [JsonProperty("Kdv")]
        public int Kdv { get; set; }

        [JsonProperty("IndirimOrani")]
        public int IndirimOrani { get; set; }

        /// <summary>
        /// The six price fields are stored exactly as sent; none of them is derived from another in
        /// this class.
        /// </summary>
        [JsonProperty("BirimKdvHaricFiyat")]
        public double BirimKdvHaricFiyat { get; set; }

        [JsonProperty("BirimKdvFiyat")]
        public double BirimKdvFiyat { get; set; }

        [JsonProperty("BirimKdvDahilFiyat")]
        public double BirimKdvDahilFiyat { get; set; }

        [JsonProperty("KdvHaricFiyat")]
        public double KdvHaricFiyat { get; set; }

        [JsonProperty("KdvFiyat")]
        public double KdvFiyat { get; set; }

        [JsonProperty("KdvDahilFiyat")]
        public double KdvDahilFiyat { get; set; }

        [JsonProperty("DovizID")]
        public int DovizID { get; set; }

        /// <summary>
        /// DovizCarpan is int, so only whole-number values deserialize into it.
        /// </summary>
        [JsonProperty("DovizCarpan")]
        public int DovizCarpan { get; set; }

        [JsonProperty("DovizKod")]
        public string DovizKod { get; set; }
    }
}
