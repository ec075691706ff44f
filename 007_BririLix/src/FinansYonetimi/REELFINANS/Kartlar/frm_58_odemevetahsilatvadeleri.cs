// The screen Tools maps menu 58 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.REELFINANS.Kartlar
{
    public class frm_58_odemevetahsilatvadeleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_58_odemevetahsilatvadeleri()
        {
        }
    }
}
