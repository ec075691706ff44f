// The screen Tools maps menu 47 to; nothing in the first commit says what it shows.
namespace BririLix.GorevYonetimi.Kartlar
{
    public class frm_47_surecgorevtanımları : DevExpress.XtraEditors.XtraForm
    {
        public frm_47_surecgorevtanımları()
        {
        }
    }
}
