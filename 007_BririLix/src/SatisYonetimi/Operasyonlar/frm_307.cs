// The screen Tools maps menu 307 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_307 : DevExpress.XtraEditors.XtraForm
    {
        public frm_307()
        {
        }
    }
}
