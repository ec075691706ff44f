/*
 * Filter for listing vehicle requests: a status to match and a user id.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestListParameterDto
    {
        public TMSVehicleRequestStatus VehicleRequestStatu { get; set; }
        public int UserId { get; set; }
    }
}
