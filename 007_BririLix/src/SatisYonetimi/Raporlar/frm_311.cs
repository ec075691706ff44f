// The screen Tools maps menu 311 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Raporlar
{
    public class frm_311 : DevExpress.XtraEditors.XtraForm
    {
        public frm_311()
        {
        }
    }
}
