// The screen Tools maps menu 328 to; nothing in the first commit says what it shows.
namespace BririLix.API.SistemYonetimi.Kartlar
{
    public class frm328 : DevExpress.XtraEditors.XtraForm
    {
        public frm328()
        {
        }
    }
}
