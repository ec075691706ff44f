/*
 * Pairs an optical form definition with its field rows; data stays null until it is assigned.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class REEL_OPTIKFORM_EVRAK
    {
        public REEL_OPTIKFORM_TANIMLARI evrak { get; set; }
        public List<REEL_OPTIKFORM_DETAY> data { get; set; }
    }
}
