// The screen Tools maps menu 409 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.Raporlar
{
    public class frm_409_OdemeTalepleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_409_OdemeTalepleri()
        {
        }
    }
}
