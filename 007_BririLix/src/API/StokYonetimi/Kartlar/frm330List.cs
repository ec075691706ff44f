// The screen Tools maps menu 330 to; nothing in the first commit says what it shows.
namespace BririLix.API.StokYonetimi.Kartlar
{
    public class frm330List : DevExpress.XtraEditors.XtraForm
    {
        public frm330List()
        {
        }
    }
}
