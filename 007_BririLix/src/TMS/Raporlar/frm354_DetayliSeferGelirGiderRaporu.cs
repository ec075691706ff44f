// The screen Tools maps menu 354 to; nothing in the first commit says what it shows.
namespace BririLix.TMS.Raporlar
{
    public class frm354_DetayliSeferGelirGiderRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frm354_DetayliSeferGelirGiderRaporu()
        {
        }
    }
}
