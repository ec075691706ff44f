/*
 * Pairs an order id with the id of one line to delete.
 */
namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderLineDeleteParamaterDto
    {
        public int TMSOrderId { get; set; }
        public int TMSOrderLineId { get; set; }
    }
}
