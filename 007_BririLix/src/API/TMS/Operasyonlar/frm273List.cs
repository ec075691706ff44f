// The screen Tools maps menu 273 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm273List : DevExpress.XtraEditors.XtraForm
    {
        public frm273List()
        {
        }
    }
}
