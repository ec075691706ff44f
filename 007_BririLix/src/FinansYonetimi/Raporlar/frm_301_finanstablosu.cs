// The screen Tools maps menu 301 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.Raporlar
{
    public class frm_301_finanstablosu : DevExpress.XtraEditors.XtraForm
    {
        public frm_301_finanstablosu()
        {
        }
    }
}
