/*
 * Links one answer-key row, through cak_cvpmsguid, to a place in the curriculum tree: unit, topic,
 * subtopic and learning outcome. Each is stored as a Guid with its name beside it, and only the
 * name columns carry DisplayName labels.
 */
using System;
using System.ComponentModel;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_MASTER_CEVAP_ANAHTARI_KONULAR
    {
        public Guid cak_guid { get; set; }
        public Guid cak_cvpmsguid { get; set; }
        public Guid cak_uniteguid { get; set; }
        [DisplayName("Ünite")]
        public string cak_uniteadi { get; set; }
        public Guid cak_konuguid { get; set; }
        [DisplayName("Konu")]
        public string cak_konuadi { get; set; }
        public Guid cak_altkonuguid { get; set; }
        [DisplayName("Alt Konu")]
        public string cak_altkonuadi { get; set; }
        public Guid cak_kazanimguid { get; set; }
        [DisplayName("Kazanım")]
        public string cak_kazanimadi { get; set; }

    }
}
