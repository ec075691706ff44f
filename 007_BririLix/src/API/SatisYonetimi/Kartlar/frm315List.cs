// The screen Tools maps menu 315 to; nothing in the first commit says what it shows.
namespace BririLix.API.SatisYonetimi.Kartlar
{
    public class frm315List : DevExpress.XtraEditors.XtraForm
    {
        public frm315List()
        {
        }
    }
}
