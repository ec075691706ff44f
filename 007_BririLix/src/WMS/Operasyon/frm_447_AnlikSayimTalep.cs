// The screen Tools maps menu 447 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_447_AnlikSayimTalep : DevExpress.XtraEditors.XtraForm
    {
        public frm_447_AnlikSayimTalep()
        {
        }
    }
}
