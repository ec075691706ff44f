/*
 * A lowercase-named id and value pair, both strings, bound to the JSON keys "id" and "value".
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Beymen
{
    public class items
    {
        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("value")]
        public string value { get; set; }
    }
}
