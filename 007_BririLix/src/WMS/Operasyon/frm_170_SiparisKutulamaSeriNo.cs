// The screen Tools maps menu 170 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_170_SiparisKutulamaSeriNo : DevExpress.XtraEditors.XtraForm
    {
        public frm_170_SiparisKutulamaSeriNo()
        {
        }
    }
}
