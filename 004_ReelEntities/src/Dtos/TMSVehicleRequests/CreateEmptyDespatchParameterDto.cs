/*
 * Bundles the input for creating a despatch: the creating user, the vehicle, trailer and driver
 * ids, a delivery address model and one despatch list entry. An unset id reads as zero.
 */
using Reel.Entities.Dtos.TMSDespatches;
using Reel.Entities.ViewModels.DeliveryAdressViewModels;

namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class CreateEmptyDespatchParameterDto
    {
        public int CreatedBy { get; set; }
        public int VehicleId { get; set; }
        public int TrailerId { get; set; }
        public int DriverId { get; set; }
        public DeliveryAdressViewModel DeliveryAdress { get; set; }
        public TMSDespatchListDto TMSDespatch { get; set; }
    }
}
