// The screen Tools maps menu 68 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.Raporlar
{
    public class frm_68_finanstablosu : DevExpress.XtraEditors.XtraForm
    {
        public frm_68_finanstablosu()
        {
        }
    }
}
