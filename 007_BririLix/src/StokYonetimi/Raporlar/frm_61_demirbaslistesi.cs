// The screen Tools maps menu 61 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_61_demirbaslistesi : DevExpress.XtraEditors.XtraForm
    {
        public frm_61_demirbaslistesi()
        {
        }
    }
}
