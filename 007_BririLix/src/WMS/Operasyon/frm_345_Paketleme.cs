// The screen Tools maps menu 345 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_345_Paketleme : DevExpress.XtraEditors.XtraForm
    {
        public frm_345_Paketleme()
        {
        }
    }
}
