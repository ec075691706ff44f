// The dialog the vehicle tracking list opens for a trip; nothing in the first commit says what it shows.
namespace BririLix.API.TMS.Operasyonlar
{
    public class frm347Add : DevExpress.XtraEditors.XtraForm
    {
        public frm347Add(int tmsDespatchId)
        {
        }
    }
}
