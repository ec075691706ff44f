// The screen Tools maps menu 116 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_116_modeltanitimkarti : DevExpress.XtraEditors.XtraForm
    {
        public frm_116_modeltanitimkarti()
        {
        }
    }
}
