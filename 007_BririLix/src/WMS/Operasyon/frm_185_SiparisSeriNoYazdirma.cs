// The screen Tools maps menu 185 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_185_SiparisSeriNoYazdirma : DevExpress.XtraEditors.XtraForm
    {
        public frm_185_SiparisSeriNoYazdirma()
        {
        }
    }
}
