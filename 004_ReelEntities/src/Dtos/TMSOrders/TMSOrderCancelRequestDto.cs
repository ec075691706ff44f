namespace Reel.Entities.Dtos.TMSOrders
{
    /// <summary>
    /// Cancels an order and records who closed it and the closing reason.
    /// </summary>
    public class TMSOrderCancelRequestDto
    {
        public int TMSOrderId { get; set; }
        public int OrderClosingReasonId { get; set; }
        public int OrderClosedBy { get; set; }
    }
}
