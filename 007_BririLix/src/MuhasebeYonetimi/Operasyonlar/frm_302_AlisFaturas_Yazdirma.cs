// The screen Tools maps menu 302 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Operasyonlar
{
    public class frm_302_AlisFaturasıYazdirma : DevExpress.XtraEditors.XtraForm
    {
        public frm_302_AlisFaturasıYazdirma()
        {
        }
    }
}
