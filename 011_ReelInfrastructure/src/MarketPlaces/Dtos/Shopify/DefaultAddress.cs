/*
 * Maps an address JSON object to properties named as their keys. Province, zip and ids are typed
 * object, so a number, a string or a null all deserialize as given.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    public class DefaultAddress
    {
        [JsonProperty("id")]
        public object id { get; set; }

        [JsonProperty("customer_id")]
        public object customer_id { get; set; }

        [JsonProperty("first_name")]
        public string first_name { get; set; }

        [JsonProperty("last_name")]
        public string last_name { get; set; }

        [JsonProperty("company")]
        public string company { get; set; }

        [JsonProperty("address1")]
        public string address1 { get; set; }

        [JsonProperty("address2")]
        public string address2 { get; set; }

        [JsonProperty("city")]
        public string city { get; set; }

        [JsonProperty("province")]
        public object province { get; set; }

        [JsonProperty("country")]
        public string country { get; set; }

        /// <summary>
        /// Typed object, so a zip sent as a number and one sent as text both deserialize without
        /// conversion.
        /// </summary>
        [JsonProperty("zip")]
        public object zip { get; set; }

        [JsonProperty("phone")]
        public string phone { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("province_code")]
        public object province_code { get; set; }

        [JsonProperty("country_code")]
        public string country_code { get; set; }

        [JsonProperty("country_name")]
        public string country_name { get; set; }

        /// <summary>
        /// The @ prefix lets the C# keyword default serve as the property name, and the attribute
        /// maps it to the JSON key default.
        /// </summary>
        [JsonProperty("default")]
        public bool @default { get; set; }
    }
}
