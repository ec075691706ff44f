// The screen Tools maps menu 226 to; nothing in the first commit says what it shows.
namespace BririLix.Entegrasyon
{
    public class frm_226_RenviLinEntegrasyon : DevExpress.XtraEditors.XtraForm
    {
        public frm_226_RenviLinEntegrasyon()
        {
        }
    }
}
