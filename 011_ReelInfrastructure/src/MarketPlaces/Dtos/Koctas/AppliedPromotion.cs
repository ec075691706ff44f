/*
 * Describes one promotion applied in JSON data. It links a Campaign and a Configuration and
 * records the amount deduced.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class AppliedPromotion
    {
        /// <summary>
        /// Reads as false when the key is missing from the JSON.
        /// </summary>
        [JsonProperty("apportioned")]
        public bool apportioned { get; set; }
        [JsonProperty("campaign")]
        public Campaign campaign { get; set; }
        [JsonProperty("configuration")]
        public Configuration configuration { get; set; }
        [JsonProperty("deduced_amount")]
        public double deduced_amount { get; set; }
        [JsonProperty("id")]
        public string id { get; set; }
    }
}
