// The screen Tools maps menu 335 to; nothing in the first commit says what it shows.
namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    public class frm335List : DevExpress.XtraEditors.XtraForm
    {
        public frm335List()
        {
        }
    }
}
