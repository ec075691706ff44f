// The screen Tools maps menu 318 to; nothing in the first commit says what it shows.
namespace BririLix.Sistem.Kartlar
{
    public class frm318List : DevExpress.XtraEditors.XtraForm
    {
        public frm318List()
        {
        }
    }
}
