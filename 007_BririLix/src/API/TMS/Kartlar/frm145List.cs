// The screen Tools maps menu 145 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Kartlar
{
    public class frm145List : DevExpress.XtraEditors.XtraForm
    {
        public frm145List()
        {
        }
    }
}
