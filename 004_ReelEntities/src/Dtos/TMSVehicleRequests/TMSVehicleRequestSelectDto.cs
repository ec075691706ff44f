/*
 * Gathers ids for freight, commission and cargo, each paired with a MovementTypes value, plus
 * RotaFarkiId and UgramaId, which carry no type.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSVehicleRequests
{
    public class TMSVehicleRequestSelectDto
    {
        public int FreightId { get; set; }
        public MovementTypes FreightTypeId { get; set; }
        public int CommissionId { get; set; }
        public MovementTypes CommissionTypeId { get; set; }
        public int CargoId { get; set; }
        public MovementTypes CargoTypeId { get; set; }
        public int RotaFarkiId { get; set; }
        public int UgramaId { get; set; }
    }
}
