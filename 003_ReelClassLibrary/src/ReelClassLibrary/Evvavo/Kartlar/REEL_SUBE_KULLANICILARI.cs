/*
 * Same shape as REEL_AKADEMI_KULLANICILARI but lists REEL_SUBELER_KISA. dssubeler is null until
 * assigned.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_SUBE_KULLANICILARI
    {
        public string defaultvalue { get; set; }
        public bool disabled { get; set; }
        public List<REEL_SUBELER_KISA> dssubeler { get; set; }
    }
}
