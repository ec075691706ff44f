// The screen Tools maps menu 73 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public class frm_73_gelirtablosu : DevExpress.XtraEditors.XtraForm
    {
        public frm_73_gelirtablosu()
        {
        }
    }
}
