/*
 * Stores a decimal coefficient for one session number of a score type, keyed by that score
 * record's Guid.
 */
using System;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_PUAN_OTURUM_YUZDELERI
    {
        public Guid puanoturum_guid { get; set; }
        public Guid puanoturum_puanguid { get; set; }
        public int puanoturum_oturumno { get; set; }
        public decimal puanoturum_katsayi { get; set; }
        
    }
}
