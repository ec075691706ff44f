/*
 * Pairs a stockCode with an integer quantity under camelCase JSON keys.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class Sku
    {
        [JsonProperty("stockCode")]
        public string stockCode { get; set; }
        [JsonProperty("quantity")]
        public int quantity { get; set; }
    }

    
}
