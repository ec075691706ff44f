// The screen Tools maps menu 385 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_385List : DevExpress.XtraEditors.XtraForm
    {
        public frm_385List()
        {
        }
    }
}
