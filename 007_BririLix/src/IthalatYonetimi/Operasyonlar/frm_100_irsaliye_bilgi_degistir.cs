// The screen Tools maps menu 100 to; nothing in the first commit says what it shows.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_100_irsaliye_bilgi_degistir : DevExpress.XtraEditors.XtraForm
    {
        public frm_100_irsaliye_bilgi_degistir()
        {
        }
    }
}
