// The screen Tools maps menu 103 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public class frm_103_bilanco : DevExpress.XtraEditors.XtraForm
    {
        public frm_103_bilanco()
        {
        }
    }
}
