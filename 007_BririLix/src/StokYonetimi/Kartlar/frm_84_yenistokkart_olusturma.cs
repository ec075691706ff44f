// The screen Tools maps menu 84 to; nothing in the first commit says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_84_yenistokkartıolusturma : DevExpress.XtraEditors.XtraForm
    {
        public frm_84_yenistokkartıolusturma()
        {
        }
    }
}
