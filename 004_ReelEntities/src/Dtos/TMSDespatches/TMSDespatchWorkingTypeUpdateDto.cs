
/*
 * Carries ids linking a despatch to a vehicle working type, plus the creating user.
 */
namespace Reel.Entities.Dtos.TMSDespatches
{
    public class TMSDespatchWorkingTypeUpdateDto
    {
        public int TMSDespatchId { get; set; }
        public int VehicleWorkingTypeId { get; set; }
        public int CreatedBy { get; set; }
    }
}
