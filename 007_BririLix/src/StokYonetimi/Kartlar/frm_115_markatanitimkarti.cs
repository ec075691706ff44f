// The screen Tools maps menu 115 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_115_markatanitimkarti : DevExpress.XtraEditors.XtraForm
    {
        public frm_115_markatanitimkarti()
        {
        }
    }
}
