// The screen Tools maps menu 206 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Kartlar
{
    public class frm_206_TarihAralikliPrimOranlari : DevExpress.XtraEditors.XtraForm
    {
        public frm_206_TarihAralikliPrimOranlari()
        {
        }
    }
}
