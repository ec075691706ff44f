using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    /// <summary>
    /// A discount applied to the order, described by its kind, value and targeting.
    /// </summary>
    public class DiscountApplication
    {
        [JsonProperty("target_type")]
        public string target_type { get; set; }

        [JsonProperty("type")]
        public string type { get; set; }

        /// <summary>
        /// Text form of the value; value_type tells how to read it.
        /// </summary>
        [JsonProperty("value")]
        public string value { get; set; }

        [JsonProperty("value_type")]
        public string value_type { get; set; }

        [JsonProperty("allocation_method")]
        public string allocation_method { get; set; }

        [JsonProperty("target_selection")]
        public string target_selection { get; set; }

        [JsonProperty("title")]
        public string title { get; set; }
    }
}
