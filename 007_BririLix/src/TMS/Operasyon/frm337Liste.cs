// The screen Tools maps menu 337 to; nothing in the first commit says what it shows.
namespace BririLix.TMS.Operasyon
{
    public class frm337Liste : DevExpress.XtraEditors.XtraForm
    {
        public frm337Liste()
        {
        }
    }
}
