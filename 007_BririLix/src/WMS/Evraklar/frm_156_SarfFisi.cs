// The screen Tools maps menu 156 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Evraklar
{
    public class frm_156_SarfFisi : DevExpress.XtraEditors.XtraForm
    {
        public frm_156_SarfFisi()
        {
        }
    }
}
