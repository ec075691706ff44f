// The screen Tools maps menu 119 to; nothing in the first commit says what it shows.
namespace BririLix.MuhasebeYonetimi.Raporlar
{
    public class frm_119_gekaprapor : DevExpress.XtraEditors.XtraForm
    {
        public frm_119_gekaprapor()
        {
        }
    }
}
