// The screen Tools maps menu 394 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_394_PaletBoz : DevExpress.XtraEditors.XtraForm
    {
        public frm_394_PaletBoz()
        {
        }
    }
}
