// The screen Tools maps menu 127 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Operasyonlar
{
    public class frm_127_DepoSiparisOperasyon : DevExpress.XtraEditors.XtraForm
    {
        public frm_127_DepoSiparisOperasyon()
        {
        }
    }
}
