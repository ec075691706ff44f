// The screen Tools maps menu 343 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public class frm343List : DevExpress.XtraEditors.XtraForm
    {
        public frm343List()
        {
        }
    }
}
