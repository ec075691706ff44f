// The screen Tools maps menu 413 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class Frm_413_AtaSiparisEtiketKontrol : DevExpress.XtraEditors.XtraForm
    {
        public Frm_413_AtaSiparisEtiketKontrol()
        {
        }
    }
}
