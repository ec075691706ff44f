// The screen Tools maps menu 1124 to; nothing in the first commit says what it shows.
namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class frm_1124_cevapanahtari : DevExpress.XtraEditors.XtraForm
    {
        public frm_1124_cevapanahtari()
        {
        }
    }
}
