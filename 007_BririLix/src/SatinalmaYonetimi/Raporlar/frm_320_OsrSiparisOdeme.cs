// The screen Tools maps menu 320 to; nothing in the first commit says what it shows.
namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public class frm_320_OsrSiparisOdeme : DevExpress.XtraEditors.XtraForm
    {
        public frm_320_OsrSiparisOdeme()
        {
        }
    }
}
