// The screen Tools maps menu 339 to; nothing in the first commit says what it shows.
namespace BririLix.API.HizmetMasrafYonetimi.Kartlar
{
    public class frm339List : DevExpress.XtraEditors.XtraForm
    {
        public frm339List()
        {
        }
    }
}
