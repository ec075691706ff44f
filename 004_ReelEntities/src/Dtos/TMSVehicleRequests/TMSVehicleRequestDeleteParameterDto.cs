/*
 * Names the vehicle request to delete and holds a CreatedBy user id.
 */
namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestDeleteParameterDto
    {
        public int TMSVehicleRequestId { get; set; }
        public int CreatedBy { get; set; }
    }
}
