// The screen Tools maps menu 60 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public class frm_60_cirohedefkar : DevExpress.XtraEditors.XtraForm
    {
        public frm_60_cirohedefkar()
        {
        }
    }
}
