// The screen Tools maps menu 57 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.REELFINANS.Kartlar
{
    public class frm_57_stokanagruplari : DevExpress.XtraEditors.XtraForm
    {
        public frm_57_stokanagruplari()
        {
        }
    }
}
