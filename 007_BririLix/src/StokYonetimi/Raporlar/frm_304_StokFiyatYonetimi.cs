// The screen Tools maps menu 304 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_304_StokFiyatYonetimi : DevExpress.XtraEditors.XtraForm
    {
        public frm_304_StokFiyatYonetimi()
        {
        }
    }
}
