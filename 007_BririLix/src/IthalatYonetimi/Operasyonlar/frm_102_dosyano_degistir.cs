// The screen Tools maps menu 102 to; nothing in the first commit says what it shows.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_102_dosyano_degistir : DevExpress.XtraEditors.XtraForm
    {
        public frm_102_dosyano_degistir()
        {
        }
    }
}
