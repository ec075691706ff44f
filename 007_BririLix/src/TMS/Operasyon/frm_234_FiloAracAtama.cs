using Reel.Entities.Dtos.TMSVehicleRequests;

// The fleet vehicle assignment dialog the planning screens open for the focused request; nothing in the first commit says what it shows.
namespace BririLix.TMS.Operasyon
{
    public class frm_234_FiloAracAtama : DevExpress.XtraEditors.XtraForm
    {
        public frm_234_FiloAracAtama(TMSVehicleRequestListDto vehicleRequest)
        {
        }
    }
}
