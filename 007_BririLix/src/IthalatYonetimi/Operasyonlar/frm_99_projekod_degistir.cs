// The screen Tools maps menu 99 to; nothing in the first commit says what it shows.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_99_projekod_degistir : DevExpress.XtraEditors.XtraForm
    {
        public frm_99_projekod_degistir()
        {
        }
    }
}
