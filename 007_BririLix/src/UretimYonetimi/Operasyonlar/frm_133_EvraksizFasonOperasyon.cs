// The screen Tools maps menu 133 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_133_EvraksizFasonOperasyon : DevExpress.XtraEditors.XtraForm
    {
        public frm_133_EvraksizFasonOperasyon()
        {
        }
    }
}
