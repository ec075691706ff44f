// The screen Tools maps menu 5000 to; nothing in the first commit says what it shows.
namespace BririLix.Terminal.StokYonetimi.Evraklar
{
    public class frm_5000_konsinyedevirgirisdepofisi : DevExpress.XtraEditors.XtraForm
    {
        public frm_5000_konsinyedevirgirisdepofisi()
        {
        }
    }
}
