// The screen Tools maps menu 270 to; nothing in the first commit says what it shows.
namespace BririLix.SatinalmaYonetimi.Raporlar
{
    public class frm_270_List : DevExpress.XtraEditors.XtraForm
    {
        public frm_270_List()
        {
        }
    }
}
