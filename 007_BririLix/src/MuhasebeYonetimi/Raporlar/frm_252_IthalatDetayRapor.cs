// The screen Tools maps menu 252 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public class frm_252_IthalatDetayRapor : DevExpress.XtraEditors.XtraForm
    {
        public frm_252_IthalatDetayRapor()
        {
        }
    }
}
