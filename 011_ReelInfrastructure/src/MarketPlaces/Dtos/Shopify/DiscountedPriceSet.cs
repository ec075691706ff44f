using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    /// <summary>
    /// Discounted price in shop and buyer currencies.
    /// </summary>
    public class DiscountedPriceSet
    {
        [JsonProperty("shop_money")]
        public ShopMoney shop_money { get; set; }

        [JsonProperty("presentment_money")]
        public PresentmentMoney presentment_money { get; set; }
    }
}
