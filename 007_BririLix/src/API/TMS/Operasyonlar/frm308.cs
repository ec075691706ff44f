// The screen Tools maps menu 308 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm308 : DevExpress.XtraEditors.XtraForm
    {
        public frm308()
        {
        }
    }
}
