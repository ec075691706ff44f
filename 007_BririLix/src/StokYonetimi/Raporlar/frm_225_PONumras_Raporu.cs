// The screen Tools maps menu 225 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_225_PONumrasıRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frm_225_PONumrasıRaporu()
        {
        }
    }
}
