// The screen Tools maps menu 1510 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1510_personelonmaliyet : DevExpress.XtraEditors.XtraForm
    {
        public frm_1510_personelonmaliyet()
        {
        }
    }
}
