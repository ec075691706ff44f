// The screen Tools maps menu 1120 to; nothing in the first commit says what it shows.
namespace BririLix.Evvavo.OlcmeDegerlendirme.Kartlar
{
    public class frm_1120_optikformlist : DevExpress.XtraEditors.XtraForm
    {
        public frm_1120_optikformlist()
        {
        }
    }
}
