// The screen Tools maps menu 398 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_398_AracYükleme : DevExpress.XtraEditors.XtraForm
    {
        public frm_398_AracYükleme()
        {
        }
    }
}
