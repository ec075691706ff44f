/*
 * Pairs a menu name and number with a FORMISLEMLERI operation type.
 */
using ReelClassLibrary.ORTAK.ENUM;

namespace ReelClassLibrary.Sistem.Ortak
{
    public class MENUFORM_ISIMLERI
    {
        public string menuadi { set; get; }
        public int menuno { set; get; }
        public FORMISLEMLERI islemtipi { set; get; }
    }
}
