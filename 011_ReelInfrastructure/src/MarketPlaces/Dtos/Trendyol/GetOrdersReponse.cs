/*
 * One page of orders: the paging fields come from BaseResponseDto and the JSON content array fills
 * Orders.
 */
using Newtonsoft.Json;
using System.Collections.Generic;


namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class GetOrdersReponse : BaseResponseDto
    {
        [JsonProperty("content")]
        public List<Order> Orders { get; set; }
    }
}
