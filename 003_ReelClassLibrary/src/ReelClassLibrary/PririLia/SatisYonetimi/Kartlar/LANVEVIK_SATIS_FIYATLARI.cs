/*
 * Holds one sales-price row for a stock code with no logic. It has list and row numbers, a
 * validity window, and integer depot, unit and payment-plan numbers. It also has a price captioned
 * in TL, a second price captioned as the currency price, and a rate. Each price keeps its currency
 * twice: as an integer number tagged Display(Order = -1) and as a display string without the ssf_
 * prefix. Callers set every one of these values separately; nothing here keeps the numbers, the
 * strings, the two prices and ssf_kur in step.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.SatisYonetimi.Kartlar
{
    public class LANVEVIK_SATIS_FIYATLARI
    {
        [DisplayName("Kayıt ID"), Display(Order = -1)]
        public int ssf_id { get; set; }

        [DisplayName("Kayıt GUID"), Display(Order = -1)]
        public Guid ssf_guid { get; set; }

        [DisplayName("Oluşturma Tarihi"), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
        public DateTime ssf_createdate { get; set; }

        [DisplayName("Oluşturan Kullanıcı"), Display(Order = -1)]
        public int ssf_createuser { get; set; }

        [DisplayName("Güncelleme Tarihi"), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
        public DateTime ssf_lastupdate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı"), Display(Order = -1)]
        public int ssf_lastupuser { get; set; }

        [DisplayName("Stok Kodu"), Display(Order = -1)]
        public string ssf_stokkodu { get; set; }

        [DisplayName("Liste No")]
        public int ssf_listeno { get; set; }

        [DisplayName("Sira  No")]
        public int ssf_sirano { get; set; }

        [DisplayName("Başlangıç Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime ssf_baslangic { get; set; }

        /// <summary>
        /// Non-nullable like ssf_baslangic, so a row with no end date set holds DateTime.MinValue.
        /// </summary>
        [DisplayName("Bitiş Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime ssf_bitis { get; set; }

        [DisplayName("Depo No"), Display(Order = -1)]
        public int ssf_depono { get; set; }

        [DisplayName("Birim No"), Display(Order = -1)]
        public int ssf_birimpointer { get; set; }

        [DisplayName("Ödeme No"), Display(Order = -1)]
        public int ssf_odemeplani { get; set; }

        [DisplayName("Satış Fiyatı-TL")]
        public decimal ssf_fiyati { get; set; }

        [DisplayName("Satış Fiyatı Döviz No"), Display(Order = -1)]
        public int ssf_dovizno { get; set; }

        [DisplayName("Para Birimi-TL")]
        public string doviz { get; set; }

        /// <summary>
        /// Despite the alis in its name, this value is captioned "Dövizli Fiyat", and its currency
        /// is held in ssf_alisdovizno and alisdoviz.
        /// </summary>
        [DisplayName("Dövizli Fiyat")]
        public decimal ssf_alisfiyati { get; set; }

        [DisplayName("Alış Fiyatı Döviz No"), Display(Order = -1)]
        public int ssf_alisdovizno { get; set; }

        [DisplayName("Döviz Para Cinsi")]
        public string alisdoviz { get; set; }

        /// <summary>
        /// N4 shows four decimals, so 1.234567 displays as 1.2346.
        /// </summary>
        [DisplayName("Kur")]
        [DisplayFormat(DataFormatString = "N4")]
        public decimal ssf_kur { get; set; }

        [DisplayName("Silindi"), Display(Order = -1)]
        public bool ssf_silindi { get; set; }
    }
}
