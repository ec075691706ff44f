/*
 * Wraps a list of CreateOrder results; the constructor starts the list empty rather than null.
 */
namespace Reel.Entities.Dtos.CargoManagements
{
    using System.Collections.Generic;

    public class CreateOrderResponse
    {
        public CreateOrderResponse()
        {
            CreateOrders = new List<CreateOrder>();
        }

        public List<CreateOrder> CreateOrders { get; set; }

    }
}
