// The screen Tools maps menu 397 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_397_SayimKontrol : DevExpress.XtraEditors.XtraForm
    {
        public frm_397_SayimKontrol()
        {
        }
    }
}
