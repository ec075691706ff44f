/*
 * Flat row that combines snv_ fields with oturum_ fields and a SINAV_GORUNTULEME_TIPI value.
 */
using ReelClassLibrary.Evvavo.ENUM;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_OGRENCI_SINAV_LISTESI
    {
        public string snv_turu { get; set; }
        public string snv_adi { get; set; }
        public DateTime snv_tarih { get; set; }
        public Guid oturum_guid { get; set; }
        public string oturum_adi { get; set; }
        public bool oturum_aktif { get; set; }
        /// <summary>
        /// The online time is kept both as a DateTime and as a ready-made string. oturum_dakika is
        /// a string here but an int in REEL_SINAV_OTURUMBILGILERI, so copying between the two needs
        /// a conversion.
        /// </summary>
        public DateTime oturum_onlinetarih { get; set; }
        public string oturum_onlinetarihstr { get; set; }
        public string oturum_dakika { get; set; }
        public int oturum_kalansure { get; set; }
        public SINAV_GORUNTULEME_TIPI snv_goruntulemetipi { get; set; }
    }
}
