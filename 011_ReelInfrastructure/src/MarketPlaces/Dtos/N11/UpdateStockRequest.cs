/*
 * Wraps a Payload object under the JSON key payload.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class UpdateStockRequest
    {
        [JsonProperty("payload")]
        public Payload payload { get; set; }
    }

   
}
