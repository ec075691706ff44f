// The screen Tools maps menu 319 to; nothing in the first commit says what it shows.
namespace BririLix.API.SistemYonetimi.Kartlar
{
    public class frm319List : DevExpress.XtraEditors.XtraForm
    {
        public frm319List()
        {
        }
    }
}
