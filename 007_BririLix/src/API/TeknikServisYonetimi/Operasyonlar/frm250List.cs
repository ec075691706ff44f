// The screen Tools maps menu 250 to; nothing in the first commit says what it shows.
namespace BririLix.API.TeknikServisYonetimi.Operasyonlar
{
    public class frm250List : DevExpress.XtraEditors.XtraForm
    {
        public frm250List()
        {
        }
    }
}
