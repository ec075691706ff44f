// The screen Tools maps menu 245 to; nothing in the first commit says what it shows.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_245_IthalatMasrafIsimleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_245_IthalatMasrafIsimleri()
        {
        }
    }
}
