// The screen Tools maps menu 182 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Operasyonlar
{
    public class frm_182_PO_Yazdirma : DevExpress.XtraEditors.XtraForm
    {
        public frm_182_PO_Yazdirma()
        {
        }
    }
}
