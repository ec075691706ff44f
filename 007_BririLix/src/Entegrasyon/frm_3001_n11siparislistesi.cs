// The screen Tools maps menu 3001 to; nothing in the first commit says what it shows.
namespace BririLix.Entegrasyon
{
    public class frm_3001_n11siparislistesi : DevExpress.XtraEditors.XtraForm
    {
        public frm_3001_n11siparislistesi()
        {
        }
    }
}
