// The screen Tools maps menu 1123 to; nothing in the first commit says what it shows.
namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class frm_1123_sinavtanitim : DevExpress.XtraEditors.XtraForm
    {
        public frm_1123_sinavtanitim()
        {
        }
    }
}
