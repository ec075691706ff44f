// The screen Tools maps menu 227 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_227_NamluSevk : DevExpress.XtraEditors.XtraForm
    {
        public frm_227_NamluSevk()
        {
        }
    }
}
