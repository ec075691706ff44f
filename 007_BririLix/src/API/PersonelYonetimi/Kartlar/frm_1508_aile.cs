// The screen Tools maps menu 1508 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1508_aile : DevExpress.XtraEditors.XtraForm
    {
        public frm_1508_aile()
        {
        }
    }
}
