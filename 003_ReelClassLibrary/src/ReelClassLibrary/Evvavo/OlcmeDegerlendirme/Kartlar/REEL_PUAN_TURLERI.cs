/*
 * Defines a score type with audit fields, branch, academic year, name, a stored calculation type
 * number and its derived description, a minimum and maximum score, and a multi-score flag.
 * puan_hesaplamaismi is computed on every read from puan_hesaplamatipi, so it has no setter and
 * always matches the stored number.
 */
using ReelClassLibrary.Methods;
using ReelClassLibrary.Evvavo.ENUM;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_PUAN_TURLERI
    {
        [DisplayName("Satır ID")]
        [Display(Order = -1)]
        public int puan_id { get; set; }
        [DisplayName("Kayıt ID")]
        [Display(Order = -1)]
        public Guid puan_guid { get; set; }
        [DisplayName("Oluşturma Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]
        [Display(Order = -1)]
        public DateTime puan_createdate { get; set; }
        [DisplayName("Oluşturan Kullanıcı")]
        [Display(Order = -1)]
        public int puan_createuser { get; set; }
        [DisplayName("Güncelleme Tarihi")]
        [DisplayFormat(DataFormatString = "dd.MM.yyyy")]

        [Display(Order = -1)]
        public DateTime puan_lastupdate { get; set; }
        [DisplayName("Güncelleyen Kullanıcı")]
        [Display(Order = -1)]
        public int puan_lastupuser { get; set; }
        [DisplayName("Şube")]
        [Display(Order = -1)]
        public string puan_subekodu { get; set; }
        [DisplayName("Akademik Yıl")]
        [Display(Order = -1)]
        public string puan_akademikyil { get; set; }
        [DisplayName("Puan Türü Adı")]
        public string puan_adi { get; set; }
        [DisplayName("Hesaplama Tipi No")]
        [Display(Order = -1)]
        public int puan_hesaplamatipi { get; set; }
        [DisplayName("Hesaplama Tipi")]
        public string puan_hesaplamaismi => Tools.GetEnumDescription((PUAN_HESAPLAMA_TIPLERI)puan_hesaplamatipi);
        [DisplayName("Minimum Puan")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal puan_minimum { get; set; }
        [DisplayName("Maksimum Puan")]
        [DisplayFormat(DataFormatString = "N2")]
        public decimal puan_maximum { get; set; }
        [DisplayName("Çoklu Puan")]
        [Display(Order = -1)]
        public bool puan_coklupuan { get; set; }
    }
}
