/*
 * Carries only the vehicle id whose despatches are to be listed.
 */
namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class DespatchListByVehicleIdParameterDto
    {
        public int VehicleId { get; set; }
    }
}
