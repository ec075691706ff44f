// The screen Tools maps menu 451 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_451_DepoCariDetay : DevExpress.XtraEditors.XtraForm
    {
        public frm_451_DepoCariDetay()
        {
        }
    }
}
