// The screen Tools maps menu 1502 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1502_sosyalondegerler : DevExpress.XtraEditors.XtraForm
    {
        public frm_1502_sosyalondegerler()
        {
        }
    }
}
