/*
 * Wraps a list of OrderList rows returned for an order list request.
 */
using System.Collections.Generic;

namespace ZallaNix.Dtos.Siparisler
{
    public class OrderListResponse
    {
        public OrderListResponse()
        {
            // Starts with an empty list, so a new response has no rows rather than a null Orders.
            Orders = new List<OrderList>();
        }
        public List<OrderList> Orders { get; set; }
    }
}
