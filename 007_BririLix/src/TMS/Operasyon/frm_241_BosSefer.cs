using Reel.Entities.Dtos.TMSDespatches;

// The empty-trip dialog the trip list opens for the focused trip; nothing in the first commit says what it shows.
namespace BririLix.TMS.Operasyon
{
    public class frm_241_BosSefer : DevExpress.XtraEditors.XtraForm
    {
        public frm_241_BosSefer(TMSDespatchListDto despatch)
        {
        }
    }
}
