/*
 * Pairs a vehicle id with a despatch id as call parameters.
 */
namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class VehicleLastDespatchParameterDto
    {
        public int VehicleId { get; set; }
        public int TMSDespatchId { get; set; }
    }
}
