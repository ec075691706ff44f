/*
 * Ties a price to a stock code, list number and project code, with no logic. The project name sits
 * beside the code in an unprefixed property, the same way doviz and alisdoviz sit beside their
 * spf_ currency numbers. Depot, unit, payment plan, currency numbers, audit stamps and spf_silindi
 * are tagged Display(Order = -1) and differ from the visible fields only by that tag.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.SatisYonetimi.Kartlar
{
    /// <summary>
    /// Project-specific sales price. It has the same shape as LANVEVIK_SATIS_FIYATLARI with the
    /// spf_ prefix, plus the project code, but no row number and no date range.
    /// </summary>
    public class LANVEVIK_SATIS_PROJE_FIYATLARI
    {
        [DisplayName("Kayıt ID"), Display(Order = -1)]
        public int spf_id { get; set; }

        [DisplayName("Kayıt GUID"), Display(Order = -1)]
        public Guid spf_guid { get; set; }

        [DisplayName("Oluşturma Tarihi"), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
        public DateTime spf_createdate { get; set; }

        [DisplayName("Oluşturan Kullanıcı"), Display(Order = -1)]
        public int spf_createuser { get; set; }

        [DisplayName("Güncelleme Tarihi"), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
        public DateTime spf_lastupdate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı"), Display(Order = -1)]
        public int spf_lastupuser { get; set; }

        [DisplayName("Stok Kodu"), Display(Order = -1)]
        public string spf_stokkodu { get; set; }

        [DisplayName("Liste No")]
        public int spf_listeno { get; set; }

        [DisplayName("Proje Kodu")]
        public string spf_projekodu { get; set; }

        /// <summary>
        /// Has no spf_ prefix, and nothing here derives it from spf_projekodu, so callers must fill
        /// both.
        /// </summary>
        [DisplayName("Proje İsmi")]
        public string projeismi { get; set; }

        [DisplayName("Depo"), Display(Order = -1)]
        public int spf_depono { get; set; }

        /// <summary>
        /// An integer pointer under the caption "Birimi", with no unit text kept alongside it.
        /// </summary>
        [DisplayName("Birimi"), Display(Order = -1)]
        public int spf_birimpointer { get; set; }

        [DisplayName("Ödeme Planı"), Display(Order = -1)]
        public int spf_odemeplani { get; set; }

        /// <summary>
        /// Captioned as the sales price; its currency is given by spf_dovizno and its display
        /// string doviz.
        /// </summary>
        [DisplayName("Satış Fiyatı")]
        public decimal spf_fiyati { get; set; }

        [DisplayName("Satış Döviz No"), Display(Order = -1)]
        public int spf_dovizno { get; set; }

        [DisplayName("Satış Dövizi")]
        public string doviz { get; set; }

        /// <summary>
        /// Captioned "Dövizli Fiyat" although named alisfiyati, and paired with spf_alisdovizno and
        /// alisdoviz.
        /// </summary>
        [DisplayName("Dövizli Fiyat")]
        public decimal spf_alisfiyati { get; set; }

        [DisplayName("Alış Fiyatı Döviz No"), Display(Order = -1)]
        public int spf_alisdovizno { get; set; }

        [DisplayName("Döviz Cinsi")]
        public string alisdoviz { get; set; }

        /// <summary>
        /// N4 rounds the shown rate to four decimals, so 0.123456 shows as 0.1235.
        /// </summary>
        [DisplayName("Kur")]
        [DisplayFormat(DataFormatString = "N4")]
        public decimal spf_kur { get; set; }

        [DisplayName("Silindi"), Display(Order = -1)]
        public bool spf_silindi { get; set; }
    }
}
