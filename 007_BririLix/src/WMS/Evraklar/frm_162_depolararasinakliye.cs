// The screen Tools maps menu 162 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Evraklar
{
    public class frm_162_depolararasinakliye : DevExpress.XtraEditors.XtraForm
    {
        public frm_162_depolararasinakliye()
        {
        }
    }
}
