// The screen Tools maps menu 349 to; nothing in the first commit says what it shows.
namespace BririLix.Entegrasyon
{
    public class frm_349_Cargo_FaturaKontrol : DevExpress.XtraEditors.XtraForm
    {
        public frm_349_Cargo_FaturaKontrol()
        {
        }
    }
}
