// The screen Tools maps menu 358 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Raporlar
{
    public class frm_358_DepoPaletSonDurum : DevExpress.XtraEditors.XtraForm
    {
        public frm_358_DepoPaletSonDurum()
        {
        }
    }
}
