// The screen Tools maps menu 256 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Raporlar
{
    public class frm_256_CokKırılımlıSatisRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frm_256_CokKırılımlıSatisRaporu()
        {
        }
    }
}
