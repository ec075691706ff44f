// The screen Tools maps menu 433 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_433_SiparisKutulamaEveTeslim : DevExpress.XtraEditors.XtraForm
    {
        public frm_433_SiparisKutulamaEveTeslim()
        {
        }
    }
}
