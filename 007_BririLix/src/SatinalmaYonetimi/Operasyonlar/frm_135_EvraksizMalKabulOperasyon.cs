// The screen Tools maps menu 135 to; nothing in the first commit says what it shows.
namespace BririLix.SatinalmaYonetimi.Operasyonlar
{
    public class frm_135_EvraksizMalKabulOperasyon : DevExpress.XtraEditors.XtraForm
    {
        public frm_135_EvraksizMalKabulOperasyon()
        {
        }
    }
}
