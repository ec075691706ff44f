// The screen Tools maps menu 392 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_392_BolgeToplamaKontrol : DevExpress.XtraEditors.XtraForm
    {
        public frm_392_BolgeToplamaKontrol()
        {
        }
    }
}
