// The screen Tools maps menu 444 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_444_PazaryeriKutulamaIptal : DevExpress.XtraEditors.XtraForm
    {
        public frm_444_PazaryeriKutulamaIptal()
        {
        }
    }
}
