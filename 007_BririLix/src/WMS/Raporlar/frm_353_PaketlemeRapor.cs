// The screen Tools maps menu 353 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Raporlar
{
    public class frm_353_PaketlemeRapor : DevExpress.XtraEditors.XtraForm
    {
        public frm_353_PaketlemeRapor()
        {
        }
    }
}
