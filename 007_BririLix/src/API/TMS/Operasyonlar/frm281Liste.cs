// The screen Tools maps menu 281 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm281Liste : DevExpress.XtraEditors.XtraForm
    {
        public frm281Liste()
        {
        }
    }
}
