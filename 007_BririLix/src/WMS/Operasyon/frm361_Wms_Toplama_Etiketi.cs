// The screen Tools maps menu 361 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm361_Wms_Toplama_Etiketi : DevExpress.XtraEditors.XtraForm
    {
        public frm361_Wms_Toplama_Etiketi()
        {
        }
    }
}
