/*
 * Wraps an upsert order together with the vehicle-request, old-order and closing-reason ids sent
 * alongside it. The constructor creates TMSOrder, so a new request never starts with a null order.
 */
namespace Reel.Entities.Dtos.TMSOrders
{
    public class ExternalTMSOrderRequest
    {
        public ExternalTMSOrderRequest()
        {
            TMSOrder = new ExternalTMSOrderUpsertDto();
        }
        public ExternalTMSOrderUpsertDto TMSOrder { get; set; }
        public bool CreateVehicleRequest { get; set; }
        public int OldExternalTMSOrderId { get; set; }
        public int TMSVehicleRequestId { get; set; }
        public int TMSVehicleRequestDetailId { get; set; }
        public int OldTMSOrderId { get; set; }
        public int OrderClosingReasonId { get; set; }
    }
}
