/*
 * Declares the plain row classes nested inside mdl_242_GumrukOperasyonu. They hold data only and
 * have no methods. All their behaviour lies in the attributes, which other code reads to label,
 * format and order columns. DisplayName gives a column its label, DisplayFormat sets the numeric
 * text format (N0 or N2), and Editable(false) marks a field read-only. Display(Order = -1) puts a
 * field in a negative order group, apart from fields that carry no order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ReelClassLibrary.ORTAK.ENUM;

namespace ZallaNix.DisTicaretYonetimi.Operasyonlar
{
    public partial class mdl_242_GumrukOperasyonu : OrtakTanimlar.BaseModel
    {
        public partial class Transitler
        {
            [DisplayName("Seri")]
            public string Seri { get; set; }

            [DisplayName("Sira")]
            public string Sira { get; set; }

            /// <summary>
            /// N2 shows two decimal places with group separators, so 1234.5 appears as 1,234.50
            /// under an invariant-style culture. The stored decimal keeps its full precision.
            /// </summary>
            [DisplayName("Damga Vergisi"), DisplayFormat(DataFormatString = "N2")]
            public decimal DamgaVergisi { get; set; }
        }

        /// <summary>
        /// Every field here except Plaka, StokMiktar and the two YuklenenMiktar fields is marked
        /// Editable(false), so those four are the only editable ones.
        /// </summary>
        public class Konteynir
        {

            [DisplayName("Kayıt ID"), Editable(false), Display(Order = -1)]
            public Guid YuklemeKonteynerID { get; set; }

            /// <summary>
            /// Sirano has no DisplayName, so wherever labels come from these attributes it falls
            /// back to its property name.
            /// </summary>
            [Editable(false)]
            public Int32 Sirano { get; set; }

            /// <summary>
            /// Ebat is typed as the KonteynerEbatlari enum, so it can only hold that enum's values.
            /// KonteynerListesi stores the same kind of value as a plain string.
            /// </summary>
            [Editable(false), DisplayName("Volume")]
            public KonteynerEbatlari Ebat { get; set; }

            [DisplayName("Konteyner No"), Editable(false)]
            public string KonteynerNo { get; set; }

            [DisplayName("Konşimento No"), Editable(false)]
            public string KonsimentoNo { get; set; }

            [DisplayName("İç Nakliye Plaka")]
            public string Plaka { get; set; }

            /// <summary>
            /// N0 rounds the shown value to a whole number: 1234.5 appears as 1,235, while the N2
            /// fields would show 1,234.50.
            /// </summary>
            [DisplayName("Konteyner İçi Toplam Miktar"), DisplayFormat(DataFormatString = "N0"), Editable(false)]
            public decimal ToplamMiktar { get; set; }

            [DisplayName("Birim Fiyat"), DisplayFormat(DataFormatString = "N2"), Editable(false)]
            public decimal BirimFiyat { get; set; }

            [DisplayName("Döviz"), Editable(false)]
            public string Doviz { get; set; }

            /// <summary>
            /// This key and the Stok fields after it all carry Display(Order = -1), which groups
            /// them apart from the labelled fields above.
            /// </summary>
            [DisplayName("Stok Kayıt ID"), Editable(false), Display(Order = -1)]
            public Guid YuklemeKonteynerStokID { get; set; }

            [DisplayName("StokIsmi"), Editable(false), Display(Order = -1)]
            public string StokIsmi { get; set; }

            [DisplayName("Stokkodu"), Editable(false), Display(Order = -1)]
            public string Stokkodu { get; set; }

            [DisplayName("StokMiktar"), DisplayFormat(DataFormatString = "N2"), Display(Order = -1)]
            public decimal StokMiktar { get; set; }

            [DisplayName("Birimi"), Editable(false), Display(Order = -1)]
            public string Birimi { get; set; }

            /// <summary>
            /// The suffix 2 pairs with the label "Miktar (KOLİ)" and the suffix 6 with "Miktar
            /// (BOX)". Miktar2 and Miktar6 in YuklemeCikisListesi and YuklemeListesi follow the
            /// same pairing.
            /// </summary>
            [DisplayName("Miktar (KOLİ)"), DisplayFormat(DataFormatString = "N2"), Display(Order = -1)]
            public decimal YuklenenMiktar2 { get; set; }

            [DisplayName("Miktar (BOX)"), DisplayFormat(DataFormatString = "N2"), Display(Order = -1)]
            public decimal YuklenenMiktar6 { get; set; }
        }

        /// <summary>
        /// Only Id carries an order setting. Every other field is a labelled value with no format
        /// or edit restriction.
        /// </summary>
        public class IthalatTakipListesi
        {

            [DisplayName("Ithalat Takıp Id"), Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Evrak No")]
            public string EvrakNo { get; set; }

            [DisplayName("Dosya No")]
            public string Dosyano { get; set; }

            [DisplayName("İthalat Firma Kodu")]
            public string IthalatFirmaKodu { get; set; }

            [DisplayName("İthalat Firma Ünvanı")]
            public string IthalatFirma { get; set; }

            [DisplayName("Gümrük Firma Kodu")]
            public string GumrukFirmaKodu { get; set; }

            [DisplayName("Gümrük Firma Ünvanı")]
            public string GumrukFirma { get; set; }

            [DisplayName("Gümrük")]
            public string Gumruk { get; set; }

            [DisplayName("Gümrük Adı")]
            public string GumrukAdı { get; set; }

            [DisplayName("Gümrükçü Dosya No")]
            public string GumrukcuDosyaNo { get; set; }

            [DisplayName("Liman")]
            public string Liman { get; set; }

            [DisplayName("İç Nakliye Firma Kodu")]
            public string IcNakliyeFirmaKodu { get; set; }

            [DisplayName("İç Nakliye Firma Ünvanı")]
            public string IcNakliyeFirma { get; set; }

            [DisplayName("Stok")]
            public string Stok { get; set; }

            [DisplayName("Beyanname No")]
            public string BeyannameNo { get; set; }

            /// <summary>
            /// BeyannameTarihi is a non-nullable DateTime, so a row without a date holds
            /// DateTime.MinValue, not null. This differs from the nullable dates in YüklemeList and
            /// the pallet classes.
            /// </summary>
            [DisplayName("Beyanname Tarihi")]
            public DateTime BeyannameTarihi { get; set; }

            [DisplayName("Ana Konsimento")]
            public string Anakonsimento { get; set; }

            /// <summary>
            /// Onayli is a bool with only two states, while Durumu below is free text.
            /// </summary>
            [DisplayName("Onayli")]
            public bool Onayli { get; set; }

            [DisplayName("Durumu")]
            public string Durumu { get; set; }
        }

        /// <summary>
        /// Apart from ID, no member here has a DisplayName, so columns are labelled by property
        /// name, including names spelled with Turkish letters.
        /// </summary>
        public class YüklemeList
        {
            [Display(Order = -1)]
            public Guid ID { get; set; }

            public string SatıcıKodu { get; set; }

            public string SatıcıUnvan { get; set; }

            public string EvrakSeri { get; set; }

            public string EvrakSira { get; set; }

            public string TasimaSekli { get; set; }

            public DateTime? Tarih { get; set; }

            public string Stok { get; set; }

            public string FaturaNo { get; set; }

            /// <summary>
            /// FaturaTutar, KonteynırMiktarı and Navlun are strings, so no numeric format or
            /// arithmetic applies to them as declared.
            /// </summary>
            public string FaturaTutar { get; set; }

            public string DövizCinsi { get; set; }

            public string KonteynırMiktarı { get; set; }

            public string Navlun { get; set; }

            public string NavlunDöviz { get; set; }

            public string KonsimentoNo { get; set; }

            /// <summary>
            /// KapSayisi is the only integer in this class and defaults to 0 when unset.
            /// </summary>
            public int KapSayisi { get; set; }

            public string Durumu { get; set; }

        }

        /// <summary>
        /// Keys here come in three types: YuklemeGuid is a Guid, Id and YuklemeId are ints, and
        /// AntrepoBeyannameGuid is a string. Each row owns its pallets through Palet.
        /// </summary>
        public class YuklemeCikisListesi
        {

            [DisplayName("Yükleme Guid"), Display(Order = -1)]
            public Guid YuklemeGuid { get; set; }

            [DisplayName("Antrepo Takıp Id"), Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Antrepo Yukleme Takıp Id"), Display(Order = -1)]
            public int YuklemeId { get; set; }

            [DisplayName("Antrepo Beyanname")]
            public string AntrepoBeyanname { get; set; }

            [DisplayName("Antrepo Beyanname"), Display(Order = -1)]
            public string AntrepoBeyannameGuid { get; set; }

            [DisplayName("Stok Kodu")]
            public string Stokkodu { get; set; }

            [DisplayName("Stok Adı")]
            public string StokAdi { get; set; }

            [DisplayName("Birim")]
            public string Birim { get; set; }

            /// <summary>
            /// Miktar, Miktar2, Miktar6 and the Koli quantities below all use N2, so fractional
            /// quantities show two decimals.
            /// </summary>
            [DisplayName("Miktar"), DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar { get; set; }

            [DisplayName("Miktarı-Koli"), DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar2 { get; set; }

            [DisplayName("Miktarı-Box"), DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar6 { get; set; }

            [DisplayName("Yükleme Miktarı - Koli"), DisplayFormat(DataFormatString = "N2")]
            public decimal YuklemeMiktari { get; set; }

            [DisplayName("Yükleme Emri Verilen Miktar - Koli"), DisplayFormat(DataFormatString = "N2")]
            public decimal YuklemeEmriVerilenMiktari { get; set; }

            [DisplayName("Toplanan Miktar - Koli"), DisplayFormat(DataFormatString = "N2")]
            public decimal ToplananMiktarKoli { get; set; }

            [DisplayName("Yüklenecek Miktar - Koli"), DisplayFormat(DataFormatString = "N2")]
            public decimal YuklenecekMiktar { get; set; }

            [DisplayName("Palet Barkodu"), Display(Order = -1)]
            public string PaletBarkodu { get; set; }

            [DisplayName("Palet İci Miktar"), Display(Order = -1)]
            public decimal PaletMiktar { get; set; }

            [DisplayName("Lot No"), Display(Order = -1)]
            public string LotNo { get; set; }

            /// <summary>
            /// SonKullanimTarihi is nullable, so a missing date stays null. SonİslemTarihi is a
            /// string, so it keeps whatever text it is given, with no date formatting.
            /// </summary>
            [DisplayName("Son Kullanim Tarihi"), Display(Order = -1)]
            public DateTime? SonKullanimTarihi { get; set; }

            [DisplayName("Lokasyon"), Display(Order = -1)]
            public string Lokasyon { get; set; }

            [DisplayName("SonİslemTarihi"), Display(Order = -1)]
            public string SonİslemTarihi { get; set; }

            [DisplayName("MR")]
            public string MR { get; set; }

            [DisplayName("LR")]
            public string LR { get; set; }

            [DisplayName("Plaka"), Display(Order = -1)]
            public string Plaka { get; set; }

            [DisplayName("Muhur"), Display(Order = -1)]
            public string Muhur { get; set; }

            [DisplayName("takipno"), Display(Order = -1)]
            public int takipno { get; set; }

            /// <summary>
            /// Palet starts as an empty list, so code that adds pallets to a newly built row needs
            /// no null check first.
            /// </summary>
            public List<PaletListesi> Palet { get; set; } = new List<PaletListesi>();

        }

        public class YuklemeListesi
        {

            [DisplayName("Yükleme Guid"), Display(Order = -1)]
            public string AntrepoBeyannameGuid { get; set; }

            [DisplayName("Antrepo Takıp Id"), Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Antrepo Yukleme Takıp Id"), Display(Order = -1)]
            public int YuklemeId { get; set; }

            /// <summary>
            /// IsSelected defaults to false, so a new row starts unselected.
            /// </summary>
            [DisplayName("Seç")]
            public bool IsSelected { get; set; }

            [DisplayName("Konteyner No")]
            public string KonteynerNo { get; set; }

            [DisplayName("Plaka")]
            public string Plaka { get; set; }

            [DisplayName("Stok Kodu")]
            public string Stokkodu { get; set; }

            [DisplayName("Stok Adı")]
            public string StokAdi { get; set; }

            [DisplayName("Birim")]
            public string Birim { get; set; }

            [DisplayName("Miktar"), DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar { get; set; }

            [DisplayName("Miktarı-Koli"), DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar2 { get; set; }

            [DisplayName("Miktarı-Box"), DisplayFormat(DataFormatString = "N2")]
            public decimal Miktar6 { get; set; }

            [DisplayName("Yükleme Miktarı - Koli"), DisplayFormat(DataFormatString = "N2")]
            public decimal YuklemeMiktari { get; set; }

            [DisplayName("Toplanan Miktar - Koli"), DisplayFormat(DataFormatString = "N2")]
            public decimal ToplananMiktarKoli { get; set; }

            /// <summary>
            /// PaletSayisi and YeniPaletSayisi are separate counts, and both default to 0.
            /// </summary>
            [DisplayName("Palet Sayisi")]
            public int PaletSayisi { get; set; }

            [DisplayName("Eklenecek Palet Sayisi")]
            public int YeniPaletSayisi { get; set; }

            [DisplayName("Palet Barkodu"), Display(Order = -1)]
            public string PaletBarkodu { get; set; }

            [DisplayName("Palet İci Miktar"), Display(Order = -1)]
            public decimal PaletMiktar { get; set; }

            [DisplayName("Palet Birim"), Display(Order = -1)]
            public string PaletBirim { get; set; }

            [DisplayName("Lot No"), Display(Order = -1)]
            public string LotNo { get; set; }

            [DisplayName("Son Kullanim Tarihi"), Display(Order = -1)]
            public DateTime? SonKullanimTarihi { get; set; }

            [DisplayName("Lokasyon"), Display(Order = -1)]
            public string Lokasyon { get; set; }

            [DisplayName("SonİslemTarihi"), Display(Order = -1)]
            public string SonİslemTarihi { get; set; }

            /// <summary>
            /// Starts as an empty list for the same reason as Palet in YuklemeCikisListesi.
            /// </summary>
            public List<PaletListesi> Palet { get; set; } = new List<PaletListesi>();

        }

        /// <summary>
        /// Carries the same Id and YuklemeId pair, under the same labels, as YuklemeCikisListesi
        /// and YuklemeListesi. Unlike those classes, none of its fields is in the negative order
        /// group except the two ids.
        /// </summary>
        public class PaletListesi
        {
            [DisplayName("Antrepo Takıp Id"), Display(Order = -1)]
            public int Id { get; set; }

            [DisplayName("Antrepo Yukleme Takıp Id"), Display(Order = -1)]
            public int YuklemeId { get; set; }

            [DisplayName("Palet Barkodu")]
            public string PaletBarkodu { get; set; }

            [DisplayName("Lot No")]
            public string LotNo { get; set; }

            [DisplayName("Son Kullanim Tarihi")]
            public DateTime? SonKullanimTarihi { get; set; }

            [DisplayName("Lokasyon")]
            public string Lokasyon { get; set; }

            [DisplayName("Son İslem Tarihi")]
            public string SonİslemTarihi { get; set; }

            /// <summary>
            /// PaletMiktar has no DisplayFormat here, unlike the N2 quantity fields, so no numeric
            /// format is set for it.
            /// </summary>
            [DisplayName("Palet İci Miktar")]
            public decimal PaletMiktar { get; set; }

            [DisplayName("Palet Birim")]
            public string PaletBirim { get; set; }

        }

        public class KonteynerListesi
        {

            [DisplayName("Konteyner Guid"), Display(Order = -1)]
            public Guid KonteynerGuid { get; set; }

            [DisplayName("Yükleme Guid"), Display(Order = -1)]
            public Guid YuklemeGuid { get; set; }

            /// <summary>
            /// KonteynerEbatları is a string here, not the KonteynerEbatlari enum used in
            /// Konteynir, so any text can be stored.
            /// </summary>
            [DisplayName("Konteyner Ebatları")]
            public string KonteynerEbatları { get; set; }

            [DisplayName("Konteyner No")]
            public string KonteynerNo { get; set; }

            [DisplayName("Birim Fiyat"), DisplayFormat(DataFormatString = "N2")]
            public decimal BirimFiyat { get; set; }

            [DisplayName("Döviz Cinsi")]
            public string DovizCinsi { get; set; }

            [DisplayName("Satir No")]
            public int SatirNo { get; set; }
        }

        /// <summary>
        /// Each row pairs a Guid key in the negative order group with the Vergi text, an amount
        /// formatted with N2, DovizCinsi text and a SatirNo that defaults to 0.
        /// </summary>
        public class VergiListesi
        {
            [DisplayName("Vergi Guid"), Display(Order = -1)]
            public Guid VergiGuid { get; set; }

            [DisplayName("Vergi")]
            public string Vergi { get; set; }

            [DisplayName("Vergi Tutar"), DisplayFormat(DataFormatString = "N2")]
            public decimal VergiTutar { get; set; }

            [DisplayName("Döviz Cinsi")]
            public string DovizCinsi { get; set; }

            [DisplayName("Satir No")]
            public int SatirNo { get; set; }
        }

    }
}
