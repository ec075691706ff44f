// The screen Tools maps menu 260 to; nothing in the first commit says what it shows.
namespace BririLix.API.SatisYonetimi.Kartlar
{
    public class frm_260List : DevExpress.XtraEditors.XtraForm
    {
        public frm_260List()
        {
        }
    }
}
