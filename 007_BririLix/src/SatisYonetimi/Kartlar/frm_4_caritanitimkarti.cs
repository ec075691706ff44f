// The screen Tools maps menu 4 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Kartlar
{
    public class frm_4_caritanitimkarti : DevExpress.XtraEditors.XtraForm
    {
        public frm_4_caritanitimkarti()
        {
        }
    }
}
