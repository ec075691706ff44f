/*
 * Holds a company's settings; only its mail settings are carried here.
 */
using ReelClassLibrary.Sistem.Ortak;

namespace ReelClassLibrary.BABS
{
    public class AYARLAR
    {
        public MAIL_AYAR_BILGILERI mailayarlar { get; set; }
    }
}
