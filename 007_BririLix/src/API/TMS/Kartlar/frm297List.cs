// The screen Tools maps menu 297 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Kartlar
{
    public class frm297List : DevExpress.XtraEditors.XtraForm
    {
        public frm297List()
        {
        }
    }
}
