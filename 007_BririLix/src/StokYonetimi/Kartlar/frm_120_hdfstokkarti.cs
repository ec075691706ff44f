// The screen Tools maps menu 120 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_120_hdfstokkarti : DevExpress.XtraEditors.XtraForm
    {
        public frm_120_hdfstokkarti()
        {
        }
    }
}
