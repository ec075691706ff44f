// The screen Tools maps menu 334 to; nothing in the first commit says what it shows.
namespace BririLix.FinansYonetimi.Raporlar
{
    public class frm_BBC_334 : DevExpress.XtraEditors.XtraForm
    {
        public frm_BBC_334()
        {
        }
    }
}
