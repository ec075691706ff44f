// The screen Tools maps menu 95 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Raporlar
{
    public class frm_95_stokkartlariyönetimi : DevExpress.XtraEditors.XtraForm
    {
        public frm_95_stokkartlariyönetimi()
        {
        }
    }
}
