// The screen Tools maps menu 1500 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1500_sosyalyardim : DevExpress.XtraEditors.XtraForm
    {
        public frm_1500_sosyalyardim()
        {
        }
    }
}
