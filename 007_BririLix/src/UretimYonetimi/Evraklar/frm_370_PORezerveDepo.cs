// The screen Tools maps menu 371 to; nothing in the first commit says what it shows.
namespace BririLix.UretimYonetimi.Evraklar
{
    public class frm_370_PORezerveDepo : DevExpress.XtraEditors.XtraForm
    {
        public frm_370_PORezerveDepo()
        {
        }
    }
}
