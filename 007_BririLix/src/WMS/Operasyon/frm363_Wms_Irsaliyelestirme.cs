// The screen Tools maps menu 363 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm363_Wms_Irsaliyelestirme : DevExpress.XtraEditors.XtraForm
    {
        public frm363_Wms_Irsaliyelestirme()
        {
        }
    }
}
