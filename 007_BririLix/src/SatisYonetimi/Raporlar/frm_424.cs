// The screen Tools maps menu 424 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Raporlar
{
    public class frm_424 : DevExpress.XtraEditors.XtraForm
    {
        public frm_424()
        {
        }
    }
}
