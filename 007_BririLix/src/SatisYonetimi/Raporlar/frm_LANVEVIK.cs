// The screen Tools maps menu 425 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Raporlar
{
    public class frm_LANVEVIK : DevExpress.XtraEditors.XtraForm
    {
        public frm_LANVEVIK()
        {
        }
    }
}
