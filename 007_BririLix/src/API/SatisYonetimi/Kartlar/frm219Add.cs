// The card screen the TMS order details open empty (both arguments 0); nothing in the first commit says what it shows.
namespace BririLix.API.SatisYonetimi.Kartlar
{
    public class frm219Add : DevExpress.XtraEditors.XtraForm
    {
        public frm219Add(int id, int parentId)
        {
        }
    }
}
