// The screen Tools maps menu 350 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Kartlar
{
    public class frm350List : DevExpress.XtraEditors.XtraForm
    {
        public frm350List()
        {
        }
    }
}
