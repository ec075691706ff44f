// The screen Tools maps menu 324 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm324List : DevExpress.XtraEditors.XtraForm
    {
        public frm324List()
        {
        }
    }
}
