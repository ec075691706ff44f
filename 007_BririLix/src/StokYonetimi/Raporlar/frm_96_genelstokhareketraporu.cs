// The screen Tools maps menu 96 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_96_genelstokhareketraporu : DevExpress.XtraEditors.XtraForm
    {
        public frm_96_genelstokhareketraporu()
        {
        }
    }
}
