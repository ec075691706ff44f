// The screen Tools maps menu 69 to; nothing in the first commit says what it shows.
namespace BririLix.SatisYonetimi.Operasyonlar
{
    public class frm_69_aktarim : DevExpress.XtraEditors.XtraForm
    {
        public frm_69_aktarim()
        {
        }
    }
}
