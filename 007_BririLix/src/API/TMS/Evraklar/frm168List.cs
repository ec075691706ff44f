// The screen Tools maps menu 169 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Evraklar
{
    public class frm168List : DevExpress.XtraEditors.XtraForm
    {
        public frm168List()
        {
        }
    }
}
