/*
 * Language entry with code, name, description, merchantColor and versionHash strings plus an
 * integer status. A missing status reads as 0, and an explicit JSON null for status makes
 * deserialization throw.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Beymen
{
    public class LanguageDefinition
    {
        [JsonProperty("code")]
        public string code { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("description")]
        public string description { get; set; }

        [JsonProperty("merchantColor")]
        public string merchantColor { get; set; }

        [JsonProperty("versionHash")]
        public string versionHash { get; set; }

        [JsonProperty("status")]
        public int status { get; set; }
    }
}
