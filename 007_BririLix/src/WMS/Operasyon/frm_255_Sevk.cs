// The screen Tools maps menu 255 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_255_Sevk : DevExpress.XtraEditors.XtraForm
    {
        public frm_255_Sevk()
        {
        }
    }
}
