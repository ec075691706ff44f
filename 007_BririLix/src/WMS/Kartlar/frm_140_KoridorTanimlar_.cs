// The screen Tools maps menu 140 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Kartlar
{
    public class frm_140_KoridorTanimları : DevExpress.XtraEditors.XtraForm
    {
        public frm_140_KoridorTanimları()
        {
        }
    }
}
