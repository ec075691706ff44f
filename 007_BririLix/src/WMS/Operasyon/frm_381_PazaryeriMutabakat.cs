// The screen Tools maps menus 381 and 382 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_381_PazaryeriMutabakat : DevExpress.XtraEditors.XtraForm
    {
        public frm_381_PazaryeriMutabakat()
        {
        }
    }
}
