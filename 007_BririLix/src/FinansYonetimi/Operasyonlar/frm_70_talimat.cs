// The screen Tools maps menu 70 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.Operasyonlar
{
    public class frm_70_talimat : DevExpress.XtraEditors.XtraForm
    {
        public frm_70_talimat()
        {
        }
    }
}
