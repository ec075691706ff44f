// The screen Tools maps menu 401 to; nothing in the first commit says what it shows.
namespace BririLix.Valtavo.Raporlar
{
    public class frm_401_CariRapor : DevExpress.XtraEditors.XtraForm
    {
        public frm_401_CariRapor()
        {
        }
    }
}
