/*
 * Small types used by OrderLine: a per-item price with its seller and Ty discounts, and a
 * fast-delivery option identified by its type string.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class DiscountDetail
    {
        [JsonProperty("lineItemPrice")]
        public decimal LineItemPrice { get; set; }

        [JsonProperty("lineItemSellerDiscount")]
        public decimal LineItemDiscount { get; set; }

        [JsonProperty("lineItemTyDiscount")]
        public decimal LineItemTyDiscount { get; set; }

    }

    public class FastDeliveryOption
    {
        [JsonProperty("type")]
        public string Type { get; set; }
    }
}
