/*
 * Holds one row with no logic: stock code, cari code and title, a validity window from
 * sas_baslangic to sas_bitis, two prices and a rate. Each price stores its currency as an integer
 * number tagged Display(Order = -1). Beside it sits an unprefixed string, alisdoviz or
 * alternatifdoviz, that carries the visible currency caption. The ID, the GUID, the audit stamps,
 * the stock code and sas_silindi are tagged the same way.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.PririLia.Satinalma.Kartlar
{
    public class LANVEVIK_SATINALMA_SARTLARI
    {
        [DisplayName("Kayıt ID"), Display(Order = -1)]
        public int sas_id { get; set; }

        [DisplayName("Kayıt GUID"), Display(Order = -1)]
        public Guid sas_guid { get; set; }

        [DisplayName("Oluşturma Tarihi"), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
        public DateTime sas_createdate { get; set; }

        [DisplayName("Oluşturan Kullanıcı"), Display(Order = -1)]
        public int sas_createuser { get; set; }

        [DisplayName("Güncelleme Tarihi"), Display(Order = -1)]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy hh:mm")]
        public DateTime sas_lastupdate { get; set; }

        [DisplayName("Güncelleyen Kullanıcı"), Display(Order = -1)]
        public int sas_lastupuser { get; set; }

        [DisplayName("Stok Kodu"), Display(Order = -1)]
        public string sas_stokkodu { get; set; }

        [DisplayName("Cari Kodu")]
        public string sas_carikodu { get; set; }

        [DisplayName("Cari Kodu")]
        public string sas_cariunvan { get; set; }

        [DisplayName("Başlangıç Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime sas_baslangic { get; set; }

        [DisplayName("Bitiş Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        public DateTime sas_bitis { get; set; }

        [DisplayName("Alış Fiyatı")]
        public decimal sas_alisfiyati { get; set; }

        [DisplayName("Alış Fiyatı Döviz No"), Display(Order = -1)]
        public int sas_alisdovizi { get; set; }

        /// <summary>
        /// Lacks the sas_ prefix, and nothing here derives it from sas_alisdovizi, so whoever fills
        /// the row must set both.
        /// </summary>
        [DisplayName("Alış Dövizi")]
        public string alisdoviz { get; set; }

        [DisplayName("Alternatif Fiyat")]
        public decimal sas_alternatiffiyat { get; set; }

        [DisplayName("Alternatif Fiyat Döviz No"), Display(Order = -1)]
        public int sas_alternatiffiyatdovizno { get; set; }

        [DisplayName("Satış Dövizi")]
        public string alternatifdoviz { get; set; }

        /// <summary>
        /// N4 rounds the shown rate to four decimals, so 34.56789 displays as 34.5679.
        /// </summary>
        [DisplayName("Kur")]
        [DisplayFormat(DataFormatString = "N4")]
        public decimal sas_kur { get; set; }

        /// <summary>
        /// A plain bool, and nothing in this class filters on it.
        /// </summary>
        [DisplayName("Silindi"), Display(Order = -1)]
        public bool sas_silindi { get; set; }
    }
}
