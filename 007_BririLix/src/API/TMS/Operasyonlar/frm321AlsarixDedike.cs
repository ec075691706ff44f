// The screen Tools maps menu 321 to; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm321AlsarixDedike : DevExpress.XtraEditors.XtraForm
    {
        public frm321AlsarixDedike()
        {
        }
    }
}
