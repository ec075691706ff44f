// The screen Tools maps menu 440 to; nothing in the first commit says what it shows.
namespace BririLix.Entegrasyon
{
    public class frm_440_PazaryerleriStokları : DevExpress.XtraEditors.XtraForm
    {
        public frm_440_PazaryerleriStokları()
        {
        }
    }
}
