/*
 * Holds the same snv_ fields as REEL_SINAV_TANIMI except snv_tipismi, and adds snv_derslistesi. It
 * does not inherit from that class, so a change to one is not carried to the other.
 */
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_SINAV_KOPYALAMA
    {
        public Guid snv_guid { get; set; }
        public DateTime snv_tarih { get; set; }
        public string snv_adi { get; set; }
        public int snv_bolensayisi { get; set; }
        public Guid snv_puanguid { get; set; }
        public Guid snv_tipguid { get; set; }
        public bool snv_online { get; set; }
        public int snv_formtipi { get; set; }
        public int snv_seceneksayisi { get; set; }
        /// <summary>
        /// All three lists start empty, so a new instance can be filled without null checks,
        /// although the setters still accept null.
        /// </summary>
        public List<string> snv_secenekler { get; set; } = new List<string>();
        public List<REEL_SINAV_OTURUMBILGILERI> snv_oturumbilgileri { get; set; } = new List<REEL_SINAV_OTURUMBILGILERI>();
        public List<REEL_SINAV_DERS_LISTESI> snv_derslistesi { get; set; } = new List<REEL_SINAV_DERS_LISTESI>();
    }
}
