// The screen Tools maps menu 396 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_396_PaketlemeCoklu : DevExpress.XtraEditors.XtraForm
    {
        public frm_396_PaketlemeCoklu()
        {
        }
    }
}
