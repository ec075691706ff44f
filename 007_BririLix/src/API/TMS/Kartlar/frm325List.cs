// The screen Tools maps menu 325 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Kartlar
{
    public class frm325List : DevExpress.XtraEditors.XtraForm
    {
        public frm325List()
        {
        }
    }
}
