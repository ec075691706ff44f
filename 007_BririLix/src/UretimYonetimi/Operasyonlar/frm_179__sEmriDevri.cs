// The screen Tools maps menu 179 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_179_İsEmriDevri : DevExpress.XtraEditors.XtraForm
    {
        public frm_179_İsEmriDevri()
        {
        }
    }
}
