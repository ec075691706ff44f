// The screen Tools maps menu 1506 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1506_agi : DevExpress.XtraEditors.XtraForm
    {
        public frm_1506_agi()
        {
        }
    }
}
