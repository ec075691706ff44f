/*
 * Holds the delivery address as Newtonsoft.Json reads it, with one string per JSON key named by
 * JsonProperty; a key the reply leaves out stays null.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// Delivery address of the order's customer.
    /// </summary>
    public class ShippingAddress
    {
        [JsonProperty("city")]
        public string city { get; set; }
        [JsonProperty("country")]
        public string country { get; set; }
        [JsonProperty("firstname")]
        public string firstname { get; set; }
        [JsonProperty("lastname")]
        public string lastname { get; set; }
        [JsonProperty("phone")]
        public string phone { get; set; }
        [JsonProperty("state")]
        public string state { get; set; }
        /// <summary>
        /// The street comes in two keys, street_1 and street_2; a full street line joins both, and
        /// either stays null when its key is absent.
        /// </summary>
        [JsonProperty("street_1")]
        public string street_1 { get; set; }
        [JsonProperty("street_2")]
        public string street_2 { get; set; }
        [JsonProperty("zip_code")]
        public string zip_code { get; set; }
    }
}
