// The screen Tools maps menu 36 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.REELFINANS.Evraklar
{
    public class frm_36_mizanrapor : DevExpress.XtraEditors.XtraForm
    {
        public frm_36_mizanrapor()
        {
        }
    }
}
