using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Cancels an order and records who closed it and the closing reason.
    /// Input for CancelOrder; the closed date is taken from the server clock, not from the caller.
    /// </summary>
    public class TMSOrderCancelRequestDto : IDto
    {
        public int TMSOrderId { get; set; }
        public int OrderClosingReasonId { get; set; }
        public int OrderClosedBy { get; set; }
    }
}
