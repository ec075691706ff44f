// The screen Tools maps menu 316 to; nothing in the first commit says what it shows.
namespace BririLix.API.SatisYonetimi.Kartlar
{
    public class frm316List : DevExpress.XtraEditors.XtraForm
    {
        public frm316List()
        {
        }
    }
}
