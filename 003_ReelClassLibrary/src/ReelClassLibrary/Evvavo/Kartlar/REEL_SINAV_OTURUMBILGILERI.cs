/*
 * One oturum_ record: its key and number, an active flag, start, end and online times, a bool
 * oturum_sureli next to an int oturum_dakika, links through oturum_sinavguid and oturum_optikguid,
 * two counts, an OPTIK_FORM_BASLIK value and three lists.
 */
using ReelClassLibrary.Evvavo.ENUM;
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_SINAV_OTURUMBILGILERI
    {
        public Guid oturum_guid { get; set; }
        public int oturum_no { get; set; }
        public string oturum_adi { get; set; }
        public bool oturum_aktif { get; set; }
        public DateTime oturum_baslangictarihi { get; set; }
        public DateTime oturum_bitistarihi { get; set; }
        public DateTime oturum_onlinetarih { get; set; }
        public bool oturum_sureli { get; set; }
        public int oturum_dakika { get; set; }
        public Guid oturum_sinavguid { get; set; }
        public Guid oturum_optikguid { get; set; }
        public string oturum_optikhttppath { get; set; }
        /// <summary>
        /// These counts are separate from oturum_secenekler and oturum_kitapciklistesi. Nothing
        /// here keeps a count equal to its list's Count, so code that fills one must update the
        /// other.
        /// </summary>
        public int oturum_seceneksayisi { get; set; }
        public int oturum_kitapciksayisi { get; set; }
        public OPTIK_FORM_BASLIK oturum_optik_form_baslik { get; set; }
        /// <summary>
        /// The lists start empty so they can be appended to directly.
        /// </summary>
        public List<string> oturum_secenekler { get; set; } = new List<string>();
        public List<string> oturum_kitapciklistesi { get; set; } = new List<string>();
        public List<REEL_SINAV_DERS_LISTESI> oturum_derslistesi { get; set; } = new List<REEL_SINAV_DERS_LISTESI>();
    }
}
