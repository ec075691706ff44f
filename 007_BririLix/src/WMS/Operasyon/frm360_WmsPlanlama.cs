// The screen Tools maps menu 360 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm360_WmsPlanlama : DevExpress.XtraEditors.XtraForm
    {
        public frm360_WmsPlanlama()
        {
        }
    }
}
