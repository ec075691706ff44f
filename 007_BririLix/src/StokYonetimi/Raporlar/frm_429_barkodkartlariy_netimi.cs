// The screen Tools maps menu 429 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_429_barkodkartlariyönetimi : DevExpress.XtraEditors.XtraForm
    {
        public frm_429_barkodkartlariyönetimi()
        {
        }
    }
}
