// The screen Tools maps menu 291 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Kartlar
{
    public class frm291List : DevExpress.XtraEditors.XtraForm
    {
        public frm291List()
        {
        }
    }
}
