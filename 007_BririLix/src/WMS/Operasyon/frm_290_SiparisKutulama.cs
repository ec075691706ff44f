// The screen Tools maps menu 290 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_290_SiparisKutulama : DevExpress.XtraEditors.XtraForm
    {
        public frm_290_SiparisKutulama()
        {
        }
    }
}
