/*
 * Pairs one REEL_PUAN_TURLERI with a list of REEL_SINAV_PUAN_HESAPLAMA rows whose derived values
 * are computed on read. Both members start non-null.
 */
using ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar;
using System.Collections.Generic;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_SINAV_PUANLAMA
    {
        public REEL_PUAN_TURLERI puan_turleri { get; set; } = new REEL_PUAN_TURLERI();
        public List<REEL_SINAV_PUAN_HESAPLAMA> puan_dersler { get; set; } = new List<REEL_SINAV_PUAN_HESAPLAMA>();
    }
}
