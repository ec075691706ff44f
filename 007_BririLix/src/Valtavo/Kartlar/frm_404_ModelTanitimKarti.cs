// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm_404_ModelTanitimKarti : DevExpress.XtraEditors.XtraForm
    {
        public frm_404_ModelTanitimKarti(int id)
        {
        }
    }
}
