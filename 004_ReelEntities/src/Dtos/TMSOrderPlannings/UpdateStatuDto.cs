/*
 * Sets one order line's status to a TMSOrderStatus value.
 */
using Reel.Entities.Enums;


namespace Reel.Entities.Dtos.TMSOrderPlannings
{
    public class UpdateStatuDto
    {
        public int TMSOrderLineId { get; set; }
        public TMSOrderStatus OrderStatus { get; set; }
    }
}
