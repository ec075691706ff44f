// The screen Tools maps menu 186 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_186_SiparisKutuBarkoduOlusturma : DevExpress.XtraEditors.XtraForm
    {
        public frm_186_SiparisKutuBarkoduOlusturma()
        {
        }
    }
}
