// The screen Tools maps menu 434 to; nothing in the first commit says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm434List : DevExpress.XtraEditors.XtraForm
    {
        public frm434List()
        {
        }
    }
}
