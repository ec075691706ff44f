/*
 * Links one answer-key row, through cvpbec_cvpmsguid, to a cognitive skill given by Guid and
 * description; only the skill columns carry display labels.
 */
using System;
using System.ComponentModel;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_MASTER_CEVAP_ANAHTARI_BECERILER
    {
        public Guid cvpbec_guid { get; set; }
        public Guid cvpbec_cvpmsguid { get; set; }
        [DisplayName("Beceri ID")]
        public Guid cvpbbec_becguid { get; set; }
        [DisplayName("Bilişsel Beceri")]
        public string cvpbbec_aciklama { get; set; }
    }
}
