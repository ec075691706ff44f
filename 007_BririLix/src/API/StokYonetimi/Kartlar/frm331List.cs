// The screen Tools maps menu 331 to; nothing in the first commit says what it shows.
namespace BririLix.API.StokYonetimi.Kartlar
{
    public class frm331List : DevExpress.XtraEditors.XtraForm
    {
        public frm331List()
        {
        }
    }
}
