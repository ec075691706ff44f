// The screen Tools maps menu 378 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Evraklar
{
    public class frm_378_NumuneHareketleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_378_NumuneHareketleri()
        {
        }
    }
}
