// The screen Tools maps menu 1511 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1511_personelmaliyet : DevExpress.XtraEditors.XtraForm
    {
        public frm_1511_personelmaliyet()
        {
        }
    }
}
