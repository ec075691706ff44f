// The screen Tools maps menu 159 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Raporlar
{
    public class frm_159_EvraksizFasonraporu : DevExpress.XtraEditors.XtraForm
    {
        public frm_159_EvraksizFasonraporu()
        {
        }
    }
}
