/*
 * Holds a postal address read from or written to JSON by Newtonsoft.Json, with each property bound
 * to the snake_case key in its JsonProperty attribute.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class Address
    {
        [JsonProperty("city")]
        public string city { get; set; }
        [JsonProperty("country_iso_code")]
        public string country_iso_code { get; set; }
        [JsonProperty("state")]
        public string state { get; set; }
        [JsonProperty("street_1")]
        public string street_1 { get; set; }
        /// <summary>
        /// Typed as object, so any JSON value for street_2, including null, loads without a type
        /// mismatch.
        /// </summary>
        [JsonProperty("street_2")]
        public object street_2 { get; set; }
        [JsonProperty("zip_code")]
        public string zip_code { get; set; }
    }
}
