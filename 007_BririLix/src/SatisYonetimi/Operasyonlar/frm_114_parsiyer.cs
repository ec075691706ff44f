// The screen Tools maps menu 114 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_114_parsiyer : DevExpress.XtraEditors.XtraForm
    {
        public frm_114_parsiyer()
        {
        }
    }
}
