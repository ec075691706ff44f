// The screen Tools maps menu 303 to; nothing in the first commit says what it shows.
namespace BririLix.TMS.Raporlar
{
    public class frm303_SeferGelirGiderRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frm303_SeferGelirGiderRaporu()
        {
        }
    }
}
