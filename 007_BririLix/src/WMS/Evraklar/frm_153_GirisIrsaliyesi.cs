// The screen Tools maps menu 153 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Evraklar
{
    public class frm_153_GirisIrsaliyesi : DevExpress.XtraEditors.XtraForm
    {
        public frm_153_GirisIrsaliyesi()
        {
        }
    }
}
