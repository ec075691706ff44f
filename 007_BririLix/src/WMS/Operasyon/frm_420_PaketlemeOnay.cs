// The screen Tools maps menu 420 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_420_PaketlemeOnay : DevExpress.XtraEditors.XtraForm
    {
        public frm_420_PaketlemeOnay()
        {
        }
    }
}
