/*
 * Carries the ids needed to cancel an externally created order: the order, its vehicle request and
 * detail, the closing reason and the acting user.
 */
namespace Reel.Entities.Dtos.TMSOrders
{
    public class ExternalTMSOrderCancelRequest
    {
        public int CreatedBy { get; set; }
        public int OrderClosingReasonId { get; set; }
        public int ExternalTMSOrderId { get; set; }
        public int TMSOrderId { get; set; }
        public int TMSVehicleRequestId { get; set; }
        public int TMSVehicleRequestDetailId { get; set; }
    }
}
