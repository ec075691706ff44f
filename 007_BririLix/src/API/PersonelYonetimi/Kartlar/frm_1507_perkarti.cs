// The screen Tools maps menu 1507 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1507_perkarti : DevExpress.XtraEditors.XtraForm
    {
        public frm_1507_perkarti()
        {
        }
    }
}
