/*
 * A code and name pair, the element type of REEL_SUBE_KULLANICILARI.dssubeler.
 */
namespace ReelClassLibrary.Evvavo.Kartlar
{
    public class REEL_SUBELER_KISA
    {
        public string sube_kod { get; set; }
        public string sube_adi { get; set; }
    }
}
