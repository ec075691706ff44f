// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.Valtavo.Kartlar
{
    public class frm461Add : DevExpress.XtraEditors.XtraForm
    {
        public frm461Add(int id, int detailId)
        {
        }
    }
}
