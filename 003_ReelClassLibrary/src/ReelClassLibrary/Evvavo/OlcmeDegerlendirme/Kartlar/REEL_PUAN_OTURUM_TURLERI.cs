/*
 * Names one session of a score type, found by the score Guid and the session number.
 */
using System;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_PUAN_OTURUM_TURLERI
    {
        public Guid puantur_guid { get; set; }
        public Guid puantur_puanguid { get; set; }
        public int puantur_oturumno { get; set; }
        public string puantur_adi { get; set; }
    }
}
