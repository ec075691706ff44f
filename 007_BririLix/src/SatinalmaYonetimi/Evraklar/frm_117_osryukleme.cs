// The screen Tools maps menu 117 to; nothing in the first commit says what it shows.
namespace BririLix.SatinalmaYonetimi.Evraklar
{
    public class frm_117_osryukleme : DevExpress.XtraEditors.XtraForm
    {
        public frm_117_osryukleme()
        {
        }
    }
}
