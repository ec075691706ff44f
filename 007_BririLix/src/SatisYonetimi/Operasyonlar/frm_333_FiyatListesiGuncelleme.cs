// The screen Tools maps menu 333 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_333_FiyatListesiGuncelleme : DevExpress.XtraEditors.XtraForm
    {
        public frm_333_FiyatListesiGuncelleme()
        {
        }
    }
}
