// The screen Tools maps menu 59 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.REELFINANS.Kartlar
{
    public class frm_59_satishedefleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_59_satishedefleri()
        {
        }
    }
}
