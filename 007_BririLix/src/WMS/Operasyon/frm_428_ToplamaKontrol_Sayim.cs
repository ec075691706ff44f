// The screen Tools maps menu 428 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_428_ToplamaKontrol_Sayim : DevExpress.XtraEditors.XtraForm
    {
        public frm_428_ToplamaKontrol_Sayim()
        {
        }
    }
}
