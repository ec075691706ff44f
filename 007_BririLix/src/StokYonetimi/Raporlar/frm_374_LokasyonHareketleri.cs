// The screen Tools maps menu 374 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_374_LokasyonHareketleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_374_LokasyonHareketleri()
        {
        }
    }
}
