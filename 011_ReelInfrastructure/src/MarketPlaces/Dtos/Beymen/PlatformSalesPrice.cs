/*
 * A price held as a double value paired with a currency string, read from JSON keys "value" and
 * "currency".
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Beymen
{
    public class PlatformSalesPrice
    {
        [JsonProperty("value")]
        public double value { get; set; }

        [JsonProperty("currency")]
        public string currency { get; set; }
    }
}
