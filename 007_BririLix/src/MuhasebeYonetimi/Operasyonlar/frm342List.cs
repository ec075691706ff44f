// The screen Tools maps menu 342 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public class frm342List : DevExpress.XtraEditors.XtraForm
    {
        public frm342List()
        {
        }
    }
}
