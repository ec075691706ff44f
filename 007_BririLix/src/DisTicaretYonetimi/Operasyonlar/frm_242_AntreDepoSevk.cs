// The screen Tools maps menu 278 to; nothing in the first commit says what it shows.
namespace BririLix.DisTicaretYonetimi.Operasyonlar
{
    public class frm_242_AntreDepoSevk : DevExpress.XtraEditors.XtraForm
    {
        public frm_242_AntreDepoSevk()
        {
        }
    }
}
