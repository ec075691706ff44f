/*
 * One status change for UpdateStatu: which order, who made the change, and the new OrderStatus,
 * sent as an int.
 */
using Reel.Entities.Concrete;
using Reel.Entities.Enums;
using Reel.Entities.Interfaces;

namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderStatuUpdateDto : IDto
    {
        public int TMSOrderId { get; set; }
        public int LastModifiedBy { get; set; }
        public OrderStatus OrderStatus { get; set; }
    }
}
