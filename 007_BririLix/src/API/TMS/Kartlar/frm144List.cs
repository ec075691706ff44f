// The screen Tools maps menu 144 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Kartlar
{
    public class frm144List : DevExpress.XtraEditors.XtraForm
    {
        public frm144List()
        {
        }
    }
}
