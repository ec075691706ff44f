// The screen Tools maps menu 221 to; nothing in the first commit says what it shows.
namespace BririLix.API.SatinAlmaYonetimi.Evraklar
{
    public class frm221List : DevExpress.XtraEditors.XtraForm
    {
        public frm221List()
        {
        }
    }
}
