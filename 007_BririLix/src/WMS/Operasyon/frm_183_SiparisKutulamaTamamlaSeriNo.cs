// The screen Tools maps menu 183 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_183_SiparisKutulamaTamamlaSeriNo : DevExpress.XtraEditors.XtraForm
    {
        public frm_183_SiparisKutulamaTamamlaSeriNo()
        {
        }
    }
}
