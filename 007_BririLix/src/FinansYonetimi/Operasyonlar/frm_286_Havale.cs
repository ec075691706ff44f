// The screen Tools maps menu 286 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.Operasyonlar
{
    public class frm_286_Havale : DevExpress.XtraEditors.XtraForm
    {
        public frm_286_Havale()
        {
        }
    }
}
