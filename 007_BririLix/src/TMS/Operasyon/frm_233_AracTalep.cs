using System.Collections.Generic;
using System.Linq;
using Reel.Core.Constants.ApiRoutes;
using Reel.Entities.Dtos.TMSOrders;
using Reel.Entities.Dtos.TMSVehicleRequests;
using BririLix.API.Modules;

namespace BririLix.TMS.Operasyon
{
    /// <summary>
    /// The vehicle request dialog load planning (frm_233_YukPlanlama) opens for the ticked orders: a new vehicle
    /// request (TMSVehicleRequests) of the orders' vehicle type whose lines are those orders.
    /// </summary>
    public class frm_233_AracTalep : ApiKayitFormu
    {
        public frm_233_AracTalep(List<TMSOrderListDto> orders)
            : base(0, typeof(TMSVehicleRequestUpsertDto), null, TMSVehicleRequests.Add, TMSVehicleRequests.Add, "Araç Talep")
        {
            Varsayilan("VehicleTypeId", orders.Select(x => x.VehicleTypeId).FirstOrDefault());
            Varsayilan("TMSVehicleRequestDetails", orders.Select(x => new TMSVehicleRequestDetailUpsertDto { TMSOrderId = x.TMSOrderId, FleetService = x.FleetService }).ToList());
        }
    }
}
