/*
 * Delete request carrying only the int id of one work order detail line.
 */
namespace Reel.Entities.Dtos.TechnicalServiceWorkOrders
{
    public class TechnicalServiceWorkOrderDeleteRequest
    {
        public int TechnicalServiceWorkOrderDetailId { get; set; }
    }
}
