// The screen Tools maps menu 258 to; nothing in the first commit says what it shows.
namespace BririLix.Sistem.Operasyonlar
{
    public class frm_258_OtomatikRaporTasarimi : DevExpress.XtraEditors.XtraForm
    {
        public frm_258_OtomatikRaporTasarimi()
        {
        }
    }
}
