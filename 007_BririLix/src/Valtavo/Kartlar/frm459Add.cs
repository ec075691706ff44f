// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm459Add : DevExpress.XtraEditors.XtraForm
    {
        public frm459Add(int id)
        {
        }
    }
}
