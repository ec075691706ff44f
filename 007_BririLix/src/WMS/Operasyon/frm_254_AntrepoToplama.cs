// The screen Tools maps menu 254 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_254_AntrepoToplama : DevExpress.XtraEditors.XtraForm
    {
        public frm_254_AntrepoToplama()
        {
        }
    }
}
