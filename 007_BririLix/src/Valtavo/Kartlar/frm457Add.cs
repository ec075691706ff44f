// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm457Add : DevExpress.XtraEditors.XtraForm
    {
        public frm457Add(int id)
        {
        }
    }
}
