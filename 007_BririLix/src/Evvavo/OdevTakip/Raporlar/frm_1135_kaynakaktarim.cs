// The screen Tools maps menu 1135 to; nothing in the first commit says what it shows.
namespace BririLix.Evvavo.OdevTakip.Raporlar
{
    public class frm_1135_kaynakaktarim : DevExpress.XtraEditors.XtraForm
    {
        public frm_1135_kaynakaktarim()
        {
        }
    }
}
