// The screen Tools maps menu 338 to; nothing in the first commit says what it shows.
namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    public class frm338List : DevExpress.XtraEditors.XtraForm
    {
        public frm338List()
        {
        }
    }
}
