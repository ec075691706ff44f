// The screen Tools maps menu 207 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_207_Eırsaliye : DevExpress.XtraEditors.XtraForm
    {
        public frm_207_Eırsaliye()
        {
        }
    }
}
