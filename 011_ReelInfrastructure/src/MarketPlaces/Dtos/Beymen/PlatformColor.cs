/*
 * Platform color id and name, both strings, read from JSON keys "id" and "name".
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Beymen
{
    public class PlatformColor
    {
        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }
    }
}
