// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.StokYonetimi.Kartlar
{
    public class frm_427_UrunKartiEdit : DevExpress.XtraEditors.XtraForm
    {
        public frm_427_UrunKartiEdit(int id)
        {
        }
    }
}
