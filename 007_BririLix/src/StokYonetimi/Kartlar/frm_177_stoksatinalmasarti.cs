// The screen Tools maps menu 177 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_177_stoksatinalmasarti : DevExpress.XtraEditors.XtraForm
    {
        public frm_177_stoksatinalmasarti()
        {
        }
    }
}
