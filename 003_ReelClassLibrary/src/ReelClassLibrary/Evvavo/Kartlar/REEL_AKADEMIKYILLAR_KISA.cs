/*
 * A code and name string pair, used as the element type of REEL_AKADEMI_KULLANICILARI.dsakademi.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_AKADEMIKYILLAR_KISA
    {
        public string akyil_kod { get; set; }
        public string akyil_adi { get; set; }
    }
}
