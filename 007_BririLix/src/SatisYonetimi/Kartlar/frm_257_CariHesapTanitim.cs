// The screen Tools maps menu 257 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Kartlar
{
    public class frm_257_CariHesapTanitim : DevExpress.XtraEditors.XtraForm
    {
        public frm_257_CariHesapTanitim()
        {
        }
    }
}
