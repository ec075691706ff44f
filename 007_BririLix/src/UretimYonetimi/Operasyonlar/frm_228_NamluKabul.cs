// The screen Tools maps menu 228 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_228_NamluKabul : DevExpress.XtraEditors.XtraForm
    {
        public frm_228_NamluKabul()
        {
        }
    }
}
