/*
 * Carries an order id, its new TMSOrderStatus, the modifying user and an optional CancelId.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderStatuUpdateDto
    {
        public int TMSOrderId { get; set; }
        public int? LastModifiedBy { get; set; }
        public TMSOrderStatus OrderStatus { get; set; }
        public int? CancelId { get; set; }
    }
}
