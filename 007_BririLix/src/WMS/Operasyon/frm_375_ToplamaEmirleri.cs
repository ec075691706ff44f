// The screen Tools maps menu 375 to; nothing in the first commit says what it shows.
namespace BririLix.WMS.Operasyon
{
    public class frm_375_ToplamaEmirleri : DevExpress.XtraEditors.XtraForm
    {
        public frm_375_ToplamaEmirleri()
        {
        }
    }
}
