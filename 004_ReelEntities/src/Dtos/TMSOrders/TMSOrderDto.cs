
/*
 * Declares an order type with no members; its constructor assigns nothing.
 */
namespace Reel.Entities.Dtos.TMSOrders
{
    public class TMSOrderDto
    {
        public TMSOrderDto()
        {
           
        }
    }
}
