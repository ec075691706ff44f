// The screen Tools maps menu 1048 to; nothing in the first commit says what it shows.
namespace BririLix.Evvavo.OgrenciKayit.Operasyonlar
{
    public class frm_1048_kayityenilemeyenler : DevExpress.XtraEditors.XtraForm
    {
        public frm_1048_kayityenilemeyenler()
        {
        }
    }
}
