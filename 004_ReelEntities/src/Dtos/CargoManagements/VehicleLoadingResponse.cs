/*
 * Result of a vehicle loading call, giving reference and shipment ids, a status code as text, a
 * message and an isError flag.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    public class VehicleLoadingResponse
    {
        public string ReferenceId { get; set; }

        public string ShipmentId { get; set; }

        public string StatuCode { get; set; }

        public string Message { get; set; }

        public bool isError { get; set; }
    }
}
