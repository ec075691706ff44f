/*
 * Base record for REEL_SINAV_DETAY, holding the snv_ scalar fields, the snv_secenekler string list
 * and a list of REEL_SINAV_OTURUMBILGILERI.
 */
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_SINAV_TANIMI
    {
        public Guid snv_guid { get; set; }
        public DateTime snv_tarih { get; set; }
        public string snv_adi { get; set; }
        public int snv_bolensayisi { get; set; }
        public Guid snv_puanguid { get; set; }
        public Guid snv_tipguid { get; set; }
        public string snv_tipismi { get; set; }
        public bool snv_online { get; set; }
        public int snv_formtipi { get; set; }
        /// <summary>
        /// snv_seceneksayisi is stored apart from snv_secenekler, so nothing here keeps it equal to
        /// that list's Count.
        /// </summary>
        public int snv_seceneksayisi { get; set; }
        /// <summary>
        /// Both lists start empty, and REEL_SINAV_DETAY inherits these initialisers.
        /// </summary>
        public List<string> snv_secenekler { get; set; } = new List<string>();
        public List<REEL_SINAV_OTURUMBILGILERI> snv_oturumbilgileri { get; set; } = new List<REEL_SINAV_OTURUMBILGILERI>();
    }
}
