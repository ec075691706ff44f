/*
 * Extends REEL_SINAV_TANIMI with three lists. Unlike the inherited lists, these are not
 * initialised, so they are null on a new instance.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_SINAV_DETAY : REEL_SINAV_TANIMI
    {
        public List<REEL_SINAV_BRANS_LISTESI> dsbrans { get; set; }
        public List<REEL_SINAV_OTURUMBILGILERI> dsoturum { get; set; }
        public List<REEL_SINAV_KITAPCIKLARI> dskitapcik { get; set; }
    }
}
