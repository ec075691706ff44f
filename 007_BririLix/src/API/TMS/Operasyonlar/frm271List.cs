// The screen Tools maps menus 271 and 292 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm271List : DevExpress.XtraEditors.XtraForm
    {
        public frm271List()
        {
        }
    }
}
