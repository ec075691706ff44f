// The screen Tools maps menu 458 to; nothing in the first commit says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm458List : DevExpress.XtraEditors.XtraForm
    {
        public frm458List()
        {
        }
    }
}
