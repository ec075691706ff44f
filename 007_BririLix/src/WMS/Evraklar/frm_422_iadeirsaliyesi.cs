// The screen Tools maps menu 422 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Evraklar
{
    public class frm_422_iadeirsaliyesi : DevExpress.XtraEditors.XtraForm
    {
        public frm_422_iadeirsaliyesi()
        {
        }
    }
}
