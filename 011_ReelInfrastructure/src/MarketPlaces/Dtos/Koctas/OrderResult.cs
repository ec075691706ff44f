using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// One page of orders and the total count.
    /// </summary>
    public class OrderResult
    {
        [JsonProperty("orders")]
        public List<Order> orders { get; set; }
        [JsonProperty("total_count")]
        public int total_count { get; set; }
    }
}
