// The screen Tools maps menu 418 to; nothing in the first commit says what it shows.
namespace BririLix.Entegrasyon
{
    public class frm_418_PazaryeriMaliyetleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_418_PazaryeriMaliyetleri()
        {
        }
    }
}
