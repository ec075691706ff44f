// The screen Tools maps menu 452 to; nothing in the first commit says what it shows.
namespace BririLix.Valtavo.Raporlar
{
    public class frm452List : DevExpress.XtraEditors.XtraForm
    {
        public frm452List()
        {
        }
    }
}
