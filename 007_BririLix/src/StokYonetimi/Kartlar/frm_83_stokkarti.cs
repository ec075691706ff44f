// The screen Tools maps menu 83 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_83_stokkarti : DevExpress.XtraEditors.XtraForm
    {
        public frm_83_stokkarti()
        {
        }
    }
}
