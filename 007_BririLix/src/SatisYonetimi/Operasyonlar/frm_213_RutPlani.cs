// The screen Tools maps menu 213 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_213_RutPlani : DevExpress.XtraEditors.XtraForm
    {
        public frm_213_RutPlani()
        {
        }
    }
}
