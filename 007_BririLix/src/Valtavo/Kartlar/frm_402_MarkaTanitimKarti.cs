// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm_402_MarkaTanitimKarti : DevExpress.XtraEditors.XtraForm
    {
        public frm_402_MarkaTanitimKarti(int id)
        {
        }
    }
}
