// The screen the trip detail opens for its trip (id 0); nothing in the first commit says what it shows.
namespace BririLix.TMS.Operasyon
{
    public class frm337Add : DevExpress.XtraEditors.XtraForm
    {
        public frm337Add(int id, int tmsDespatchId)
        {
        }
    }
}
