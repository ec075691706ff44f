// The screen Tools maps menu 1122 to; nothing in the first commit says what it shows.
namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class frm_1122_puanturleri_liste : DevExpress.XtraEditors.XtraForm
    {
        public frm_1122_puanturleri_liste()
        {
        }
    }
}
