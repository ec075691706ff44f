// The screen Tools maps menu 192 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Operasyonlar
{
    public class frm_192_IrsaliyeExport : DevExpress.XtraEditors.XtraForm
    {
        public frm_192_IrsaliyeExport()
        {
        }
    }
}
