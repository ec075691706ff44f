// The screen Tools maps menu 436 to; nothing in the first commit says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm436List : DevExpress.XtraEditors.XtraForm
    {
        public frm436List()
        {
        }
    }
}
