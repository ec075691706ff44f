// The screen Tools maps menu 327 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_327_StokAlternatifleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_327_StokAlternatifleri()
        {
        }
    }
}
