// The screen Tools maps menu 98 to; nothing in the first commit says what it shows.
namespace BririLix.IthalatYonetimi.Operasyonlar
{
    public class frm_98_muh_fis_yazdir : DevExpress.XtraEditors.XtraForm
    {
        public frm_98_muh_fis_yazdir()
        {
        }
    }
}
