// The screen Tools maps menu 417 to; nothing in the first commit says what it shows.
namespace BririLix.API.StokYonetimi.Kartlar
{
    public class frm417List : DevExpress.XtraEditors.XtraForm
    {
        public frm417List()
        {
        }
    }
}
