// The screen Tools maps menu 203 to; nothing in the first commit says what it shows.
namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public class frm_203_efaturakontrol : DevExpress.XtraEditors.XtraForm
    {
        public frm_203_efaturakontrol()
        {
        }
    }
}
