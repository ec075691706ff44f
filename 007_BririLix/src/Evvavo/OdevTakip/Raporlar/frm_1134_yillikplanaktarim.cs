// The screen Tools maps menu 1134 to; nothing in the first commit says what it shows.
namespace BririLix.Evvavo.OdevTakip.Raporlar
{
    public class frm_1134_yillikplanaktarim : DevExpress.XtraEditors.XtraForm
    {
        public frm_1134_yillikplanaktarim()
        {
        }
    }
}
