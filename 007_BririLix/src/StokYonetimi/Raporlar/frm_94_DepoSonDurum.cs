// The screen Tools maps menu 94 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_94_DepoSonDurum : DevExpress.XtraEditors.XtraForm
    {
        public frm_94_DepoSonDurum()
        {
        }
    }
}
