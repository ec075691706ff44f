// The screen Tools maps menu 310 to; nothing in the first commit says what it shows.
namespace BririLix.API.TeknikServisYonetimi.Operasyonlar
{
    public class frm310Rapor : DevExpress.XtraEditors.XtraForm
    {
        public frm310Rapor()
        {
        }
    }
}
