/*
 * Maps one discount allocation: the amount as text, the same amount as an AmountSet, and an
 * integer application index.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    public class DiscountAllocation
    {
        [JsonProperty("amount")]
        public string amount { get; set; }

        [JsonProperty("amount_set")]
        public AmountSet amount_set { get; set; }

        [JsonProperty("discount_application_index")]
        public int discount_application_index { get; set; }
    }
}
