// The screen Tools maps menu 166 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_166_SiparisKutulama : DevExpress.XtraEditors.XtraForm
    {
        public frm_166_SiparisKutulama()
        {
        }
    }
}
