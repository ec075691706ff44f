/*
 * Carries the outcome of an order fetch: a success flag, error text and the orders.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Ticimax
{
    public class GetOrdersResult
    {
        public bool IsSuccessfull { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Starts as an empty list, so a new result's Orders can be read without a null check.
        /// </summary>
        public List<OrderModel> Orders { get; set; } = new List<OrderModel>();
    }
}
