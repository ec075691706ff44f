// The screen Tools maps menu 167 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Raporlar
{
    public class frm_167_MakineBakimRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frm_167_MakineBakimRaporu()
        {
        }
    }
}
