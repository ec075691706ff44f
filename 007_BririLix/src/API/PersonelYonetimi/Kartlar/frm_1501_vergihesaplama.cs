// The screen Tools maps menu 1501 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1501_vergihesaplama : DevExpress.XtraEditors.XtraForm
    {
        public frm_1501_vergihesaplama()
        {
        }
    }
}
