// A screen its caller opens and no file of the first commit holds; nothing there says what it shows.
namespace BririLix.Sistem.Kartlar
{
    public class frmCompanyInfo : DevExpress.XtraEditors.XtraForm
    {
        public frmCompanyInfo()
        {
        }
    }
}
