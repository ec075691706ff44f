// The screen Tools maps menu 210 to; nothing in the first commit says what it shows.
namespace BririLix.DisTicaretYonetimi.Operasyonlar
{
    public class frm_210_ihracatlistesi : DevExpress.XtraEditors.XtraForm
    {
        public frm_210_ihracatlistesi()
        {
        }
    }
}
