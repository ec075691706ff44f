using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class Fulfillment
    {
        [JsonProperty("center")]
        public Center center { get; set; }
    }
}
