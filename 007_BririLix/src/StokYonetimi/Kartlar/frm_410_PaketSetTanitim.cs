// The screen Tools maps menu 410 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_410_PaketSetTanitim : DevExpress.XtraEditors.XtraForm
    {
        public frm_410_PaketSetTanitim()
        {
        }
    }
}
