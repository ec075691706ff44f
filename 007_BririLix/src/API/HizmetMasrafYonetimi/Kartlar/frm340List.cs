// The screen Tools maps menu 340 to; nothing in the first commit says what it shows.
namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    public class frm340List : DevExpress.XtraEditors.XtraForm
    {
        public frm340List()
        {
        }
    }
}
