// The screen Tools maps menu 362 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm362_Wms_Yukleme : DevExpress.XtraEditors.XtraForm
    {
        public frm362_Wms_Yukleme()
        {
        }
    }
}
