// The screen Tools maps menu 146 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Kartlar
{
    public class frm146List : DevExpress.XtraEditors.XtraForm
    {
        public frm146List()
        {
        }
    }
}
