// The screen Tools maps menu 1132 to; nothing in the first commit says what it shows.
namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class frm_1132_brans : DevExpress.XtraEditors.XtraForm
    {
        public frm_1132_brans()
        {
        }
    }
}
