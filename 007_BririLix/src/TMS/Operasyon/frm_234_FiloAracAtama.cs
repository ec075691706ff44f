using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.TMSVehicleRequests;
using BririLix.API.Modules;

namespace BririLix.TMS.Operasyon
{
    /// <summary>
    /// The fleet vehicle assignment dialog the planning screens (234, 269) open for the focused request: the fleet
    /// vehicle, trailer, driver, dates and amounts of the request's trip (TMSVehicleRequests AddFleetAssigned).
    /// </summary>
    public class frm_234_FiloAracAtama : ApiKayitFormu
    {
        public frm_234_FiloAracAtama(TMSVehicleRequestListDto vehicleRequest)
            : base(0, typeof(TMSVehicleRequestAssignedDto), null, TMSVehicleRequests.AddFleetAssigned, TMSVehicleRequests.AddFleetAssigned, "Filo Araç Atama")
        {
            Varsayilan("TMSVehicleRequestId", vehicleRequest.Id);
            Varsayilan("DespatchDate", System.DateTime.Today);
            Varsayilan("EstimatedArrivalTime", System.DateTime.Today);
        }
    }
}
