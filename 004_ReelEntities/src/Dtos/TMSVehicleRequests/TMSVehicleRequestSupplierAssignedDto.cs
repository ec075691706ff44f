/*
 * Input for assigning a supplier to a vehicle request: the request, the supplier's account, the
 * vehicle, driver and trailer, and the acting user.
 */
namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestSupplierAssignedDto
    {
        public int CreatedBy { get; set; }
        public int TMSVehicleRequestId { get; set; }
        public int SupplierCurrentAccountId { get; set; }
        public int VehicleId { get; set; }
        public int DriverId { get; set; }
        public int TrailerId { get; set; }
    }
}
