// The screen Tools maps menu 1505 to; nothing in the first commit says what it shows.
namespace BririLix.API.PersonelYonetimi.Kartlar
{
    public class frm_1505_ekkazancondegerler : DevExpress.XtraEditors.XtraForm
    {
        public frm_1505_ekkazancondegerler()
        {
        }
    }
}
