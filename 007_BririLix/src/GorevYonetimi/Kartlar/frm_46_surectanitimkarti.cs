// The screen Tools maps menu 46 to; nothing in the first commit says what it shows.
namespace BririLix.GorevYonetimi.Kartlar
{
    public class frm_46_surectanitimkarti : DevExpress.XtraEditors.XtraForm
    {
        public frm_46_surectanitimkarti()
        {
        }
    }
}
