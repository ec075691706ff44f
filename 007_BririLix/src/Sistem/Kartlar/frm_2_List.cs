// The screen Tools maps menu 2 to; nothing in the first commit says what it shows.
namespace BririLix.Sistem.Kartlar
{
    public class frm_2_List : DevExpress.XtraEditors.XtraForm
    {
        public frm_2_List()
        {
        }
    }
}
