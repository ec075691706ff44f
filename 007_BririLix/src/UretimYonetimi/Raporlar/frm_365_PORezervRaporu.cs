// The screen Tools maps menu 365 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Raporlar
{
    public class frm_365_PORezervRaporu : DevExpress.XtraEditors.XtraForm
    {
        public frm_365_PORezervRaporu()
        {
        }
    }
}
