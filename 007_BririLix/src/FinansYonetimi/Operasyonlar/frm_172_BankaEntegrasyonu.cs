// The screen Tools maps menu 172 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.Operasyonlar
{
    public class frm_172_BankaEntegrasyonu : DevExpress.XtraEditors.XtraForm
    {
        public frm_172_BankaEntegrasyonu()
        {
        }
    }
}
