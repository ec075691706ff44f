// The screen Tools maps menu 200 to; nothing in the first commit says what it shows.
namespace BririLix.API.SatinAlmaYonetimi.Kartlar
{
    public class frm200List : DevExpress.XtraEditors.XtraForm
    {
        public frm200List()
        {
        }
    }
}
