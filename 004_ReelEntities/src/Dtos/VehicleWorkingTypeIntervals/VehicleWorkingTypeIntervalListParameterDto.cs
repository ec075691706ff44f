/*
 * Carries only the vehicle id whose working type intervals are to be listed.
 */
namespace Reel.Entities.Dtos.VehicleWorkingTypeIntervals
{
    public class VehicleWorkingTypeIntervalListParameterDto
    {
        public int VehicleId { get; set; }
    }
}
