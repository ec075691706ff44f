// The screen Tools maps menu 305 to; nothing in the first commit says what it shows.
namespace BririLix.TMS.Operasyon
{
    public class frm_305List : DevExpress.XtraEditors.XtraForm
    {
        public frm_305List()
        {
        }
    }
}
