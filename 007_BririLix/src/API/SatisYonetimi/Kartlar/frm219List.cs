// The screen Tools maps menu 219 to; nothing in the first commit says what it shows.
namespace BririLix.API.SatisYonetimi.Kartlar
{
    public class frm219List : DevExpress.XtraEditors.XtraForm
    {
        public frm219List()
        {
        }
    }
}
