// The screen Tools maps menu 443 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Raporlar
{
    public class frm_443_PaletDetayHareketleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_443_PaletDetayHareketleri()
        {
        }
    }
}
