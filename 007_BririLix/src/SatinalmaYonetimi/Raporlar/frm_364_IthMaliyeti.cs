// The screen Tools maps menu 364 to; nothing in the first commit says what it shows.
namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public class frm_364_IthMaliyeti : DevExpress.XtraEditors.XtraForm
    {
        public frm_364_IthMaliyeti()
        {
        }
    }
}
