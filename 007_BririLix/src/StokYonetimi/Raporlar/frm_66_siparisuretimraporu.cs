// The screen Tools maps menu 66 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_66_siparisuretimraporu : DevExpress.XtraEditors.XtraForm
    {
        public frm_66_siparisuretimraporu()
        {
        }
    }
}
