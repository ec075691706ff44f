// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm437Add : DevExpress.XtraEditors.XtraForm
    {
        public frm437Add(int id)
        {
        }
    }
}
