using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// One offer of the shop.
    /// </summary>
    public class Offer
    {
        [JsonProperty("product_sku")]
        public string product_sku { get; set; }
        [JsonProperty("shop_sku")]
        public string shop_sku { get; set; }
    }
}
