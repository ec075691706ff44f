// The screen Tools maps menu 400 to; nothing in the first commit says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm400List : DevExpress.XtraEditors.XtraForm
    {
        public frm400List()
        {
        }
    }
}
