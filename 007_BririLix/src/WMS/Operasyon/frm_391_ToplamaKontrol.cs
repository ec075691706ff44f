// The screen Tools maps menu 391 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_391_ToplamaKontrol : DevExpress.XtraEditors.XtraForm
    {
        public frm_391_ToplamaKontrol()
        {
        }
    }
}
