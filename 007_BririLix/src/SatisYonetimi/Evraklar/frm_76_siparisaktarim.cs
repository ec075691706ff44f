// The screen Tools maps menu 76 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Evraklar
{
    public class frm_76_siparisaktarim : DevExpress.XtraEditors.XtraForm
    {
        public frm_76_siparisaktarim()
        {
        }
    }
}
