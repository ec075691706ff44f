// The screen Tools maps menu 431 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Operasyonlar
{
    public class frm_431_EtiketYazdirma : DevExpress.XtraEditors.XtraForm
    {
        public frm_431_EtiketYazdirma()
        {
        }
    }
}
