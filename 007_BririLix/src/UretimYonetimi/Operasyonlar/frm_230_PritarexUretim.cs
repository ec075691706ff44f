// The screen Tools maps menu 230 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_230_PritarexUretim : DevExpress.XtraEditors.XtraForm
    {
        public frm_230_PritarexUretim()
        {
        }
    }
}
