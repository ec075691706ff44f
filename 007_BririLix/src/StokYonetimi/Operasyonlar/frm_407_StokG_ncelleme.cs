// The screen Tools maps menu 407 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Operasyonlar
{
    public class frm_407_StokGüncelleme : DevExpress.XtraEditors.XtraForm
    {
        public frm_407_StokGüncelleme()
        {
        }
    }
}
