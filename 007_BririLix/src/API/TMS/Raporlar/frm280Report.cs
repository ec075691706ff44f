// The screen Tools maps menu 280 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Raporlar
{
    public class frm280Report : DevExpress.XtraEditors.XtraForm
    {
        public frm280Report()
        {
        }
    }
}
