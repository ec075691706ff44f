// The screen Tools maps menu 173 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_173_IsemriSiparis : DevExpress.XtraEditors.XtraForm
    {
        public frm_173_IsemriSiparis()
        {
        }
    }
}
