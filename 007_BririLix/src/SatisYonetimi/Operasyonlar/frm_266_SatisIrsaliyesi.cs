// The screen Tools maps menu 266 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_266_SatisIrsaliyesi : DevExpress.XtraEditors.XtraForm
    {
        public frm_266_SatisIrsaliyesi()
        {
        }
    }
}
