// The screen Tools maps menu 152 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Evraklar
{
    public class frm_152_RafDurumDuzeltme : DevExpress.XtraEditors.XtraForm
    {
        public frm_152_RafDurumDuzeltme()
        {
        }
    }
}
