// The screen Tools maps menu 442 to; nothing in the first commit says what it shows.
namespace BririLix.Entegrasyon
{
    public class frm_442_PazaryeriSiparisAnaliz : DevExpress.XtraEditors.XtraForm
    {
        public frm_442_PazaryeriSiparisAnaliz()
        {
        }
    }
}
