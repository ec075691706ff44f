// The screen Tools maps menu 284 to; nothing in the first commit says what it shows.
namespace BririLix.TMS.Operasyon
{
    public class frm_284_TopluSeferMutabakat : DevExpress.XtraEditors.XtraForm
    {
        public frm_284_TopluSeferMutabakat()
        {
        }
    }
}
