// The screen Tools maps menu 438 to; nothing in the first commit says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm438List : DevExpress.XtraEditors.XtraForm
    {
        public frm438List()
        {
        }
    }
}
