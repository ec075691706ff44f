// The screen Tools maps menu 1084 to; nothing in the first commit says what it shows.
namespace BririLix.Evvavo.OgrenciKayit.Operasyonlar
{
    public class frm_1084_ascaktarim_kart : DevExpress.XtraEditors.XtraForm
    {
        public frm_1084_ascaktarim_kart()
        {
        }
    }
}
