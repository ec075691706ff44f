// The screen Tools maps menu 279 to; nothing in the first commit says what it shows.
namespace BririLix.TMS.Operasyon
{
    public class frm_279List : DevExpress.XtraEditors.XtraForm
    {
        public frm_279List()
        {
        }
    }
}
