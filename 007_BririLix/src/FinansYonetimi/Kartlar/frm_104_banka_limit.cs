// The screen Tools maps menu 104 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.Kartlar
{
    public class frm_104_banka_limit : DevExpress.XtraEditors.XtraForm
    {
        public frm_104_banka_limit()
        {
        }
    }
}
