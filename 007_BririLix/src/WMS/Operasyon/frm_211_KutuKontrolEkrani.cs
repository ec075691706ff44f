// The screen Tools maps menu 211 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_211_KutuKontrolEkrani : DevExpress.XtraEditors.XtraForm
    {
        public frm_211_KutuKontrolEkrani()
        {
        }
    }
}
