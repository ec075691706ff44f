/*
 * Holds just a vehicle id. It has the same shape as the list parameter but is a separate type.
 */
namespace Reel.Entities.Dtos.VehicleWorkingTypeIntervals
{
    public class VehicleWorkingTypeIntervalParameterDto
    {
        public int VehicleId { get; set; }
    }
}
