// The screen Tools maps menu 34 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public class frm_34_firmaodemeleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_34_firmaodemeleri()
        {
        }
    }
}
