/*
 * Holds a list of groups, each carrying a list of integer order item ids, bound by property name.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.CicekSepeti
{
    public class CargoStatuResult
    {
        public List<OrderItemsGroup> orderItemsGroup { get; set; }
    }

    public class OrderItemsGroup
    {
        public List<int> orderItemIds { get; set; }
    }
}
