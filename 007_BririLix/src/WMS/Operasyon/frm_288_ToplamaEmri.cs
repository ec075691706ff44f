// The screen Tools maps menu 288 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_288_ToplamaEmri : DevExpress.XtraEditors.XtraForm
    {
        public frm_288_ToplamaEmri()
        {
        }
    }
}
