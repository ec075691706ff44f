/*
 * Bundles a default value string, a disabled flag and a list of code and name pairs. dsakademi is
 * not initialised, so it is null until assigned.
 */
using System.Collections.Generic;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_AKADEMI_KULLANICILARI
    {
        public string defaultvalue { get; set; }
        public bool disabled { get; set; }
        public List<REEL_AKADEMIKYILLAR_KISA> dsakademi { get; set; }
    }
}
