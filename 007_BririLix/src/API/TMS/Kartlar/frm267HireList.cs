// The hire-cost list frm267List opens; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Kartlar
{
    public class frm267HireList : DevExpress.XtraEditors.XtraForm
    {
        public frm267HireList()
        {
        }
    }
}
