// The screen Tools maps menu 181 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_181_caripersonel : DevExpress.XtraEditors.XtraForm
    {
        public frm_181_caripersonel()
        {
        }
    }
}
