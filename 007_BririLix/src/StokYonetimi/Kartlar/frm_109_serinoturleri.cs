// The screen Tools maps menu 109 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_109_serinoturleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_109_serinoturleri()
        {
        }
    }
}
