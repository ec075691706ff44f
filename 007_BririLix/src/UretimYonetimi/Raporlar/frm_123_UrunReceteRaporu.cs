// The screen Tools maps menu 123 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Raporlar
{
    public class frm_123_UrunReceteRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frm_123_UrunReceteRaporu()
        {
        }
    }
}
