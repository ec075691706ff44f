// The screen Tools maps menu 184 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_184_IsemriOperasyonlari : DevExpress.XtraEditors.XtraForm
    {
        public frm_184_IsemriOperasyonlari()
        {
        }
    }
}
