// The screen Tools maps menu 128 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Operasyonlar
{
    public class frm_128_DepoNakliyeOperasyon : DevExpress.XtraEditors.XtraForm
    {
        public frm_128_DepoNakliyeOperasyon()
        {
        }
    }
}
