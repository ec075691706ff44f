// The screen Tools maps menu 231 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_231_ProjeVadeDegistirme : DevExpress.XtraEditors.XtraForm
    {
        public frm_231_ProjeVadeDegistirme()
        {
        }
    }
}
