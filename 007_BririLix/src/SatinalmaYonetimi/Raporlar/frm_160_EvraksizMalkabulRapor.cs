// The screen Tools maps menu 160 to; nothing in the first commit says what it shows.
namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public class frm_160_EvraksizMalkabulRapor : DevExpress.XtraEditors.XtraForm
    {
        public frm_160_EvraksizMalkabulRapor()
        {
        }
    }
}
