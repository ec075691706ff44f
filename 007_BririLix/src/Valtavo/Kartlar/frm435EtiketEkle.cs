// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm435EtiketEkle : DevExpress.XtraEditors.XtraForm
    {
        public frm435EtiketEkle(int id)
        {
        }
    }
}
