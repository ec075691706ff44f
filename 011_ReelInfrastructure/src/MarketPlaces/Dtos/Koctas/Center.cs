/*
 * Holds the code string of the Center that Fulfillment nests under its center key.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class Center
    {
        [JsonProperty("code")]
        public string code { get; set; }
    }
}
