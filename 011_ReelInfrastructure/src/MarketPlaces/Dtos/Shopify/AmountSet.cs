/*
 * Pairs the shop_money and presentment_money objects of one amount, each read from its JSON key by
 * Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    public class AmountSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }

        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }
}
