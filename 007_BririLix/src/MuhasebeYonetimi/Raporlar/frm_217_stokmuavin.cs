// The screen Tools maps menu 217 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public class frm_217_stokmuavin : DevExpress.XtraEditors.XtraForm
    {
        public frm_217_stokmuavin()
        {
        }
    }
}
