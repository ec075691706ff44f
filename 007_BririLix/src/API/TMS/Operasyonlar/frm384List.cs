// The screen Tools maps menu 384 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm384List : DevExpress.XtraEditors.XtraForm
    {
        public frm384List()
        {
        }
    }
}
