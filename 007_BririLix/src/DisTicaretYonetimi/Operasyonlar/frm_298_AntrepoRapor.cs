// The screen Tools maps menu 298 to; nothing in the first commit says what it shows.
namespace BririLix.DisTicaretYonetimi.Operasyonlar
{
    public class frm_298_AntrepoRapor : DevExpress.XtraEditors.XtraForm
    {
        public frm_298_AntrepoRapor()
        {
        }
    }
}
