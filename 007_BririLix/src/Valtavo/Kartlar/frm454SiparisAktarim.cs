// The screen Tools maps menu 454 to; nothing in the first commit says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm454SiparisAktarim : DevExpress.XtraEditors.XtraForm
    {
        public frm454SiparisAktarim()
        {
        }
    }
}
