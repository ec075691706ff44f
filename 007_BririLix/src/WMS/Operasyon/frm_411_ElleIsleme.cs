// The screen Tools maps menu 411 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_411_ElleIsleme : DevExpress.XtraEditors.XtraForm
    {
        public frm_411_ElleIsleme()
        {
        }
    }
}
