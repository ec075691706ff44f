// The screen Tools maps menu 176 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_176_devamkontrolgiris : DevExpress.XtraEditors.XtraForm
    {
        public frm_176_devamkontrolgiris()
        {
        }
    }
}
