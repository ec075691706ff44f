// The screen Tools maps menu 223 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_223_FaturaVadeDegistir : DevExpress.XtraEditors.XtraForm
    {
        public frm_223_FaturaVadeDegistir()
        {
        }
    }
}
