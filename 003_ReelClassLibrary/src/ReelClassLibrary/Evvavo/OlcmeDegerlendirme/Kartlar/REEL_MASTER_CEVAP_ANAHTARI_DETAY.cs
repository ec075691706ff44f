/*
 * Extends the answer-key row with its course Guid and name, a difficulty value separate from the
 * inherited cvpms_zorlukseviyesi, and lists of the row's topic and skill links. Neither list has
 * an initializer, so both stay null until they are assigned.
 */
using ReelClassLibrary.Sistem.Ortak;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_MASTER_CEVAP_ANAHTARI_DETAY : REEL_MASTER_CEVAP_ANAHTARI
    {
        [DisplayName("Ders ID")]
        [Browsable(false)]
        public Guid ders_guid { get; set; }
        [DisplayName("Ders Adı")]
        public string ders_adi { get; set; }
        [DisplayName("Zorluk Seviyesi")]
        public int zorlukseviyesi { get; set; }


        public List<REEL_MASTER_CEVAP_ANAHTARI_KONULAR> dskonular { get; set; }
        public List<REEL_MASTER_CEVAP_ANAHTARI_BECERILER> dsbeceriler { get; set; }
    }
}
