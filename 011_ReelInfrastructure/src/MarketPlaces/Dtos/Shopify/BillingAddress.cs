using Newtonsoft.Json;
using System;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    /// <summary>
    /// Buyer's billing address as sent by Shopify; property names match the JSON keys.
    /// </summary>
    public class BillingAddress
    {
        [JsonProperty("first_name")]
        public string first_name { get; set; }

        [JsonProperty("address1")]
        public string address1 { get; set; }

        [JsonProperty("phone")]
        public string phone { get; set; }

        [JsonProperty("city")]
        public string city { get; set; }

        [JsonProperty("zip")]
        public string zip { get; set; }

        /// <summary>
        /// Typed as object because the value may be null or a string; callers must convert it
        /// themselves.
        /// </summary>
        [JsonProperty("province")]
        public object province { get; set; }

        [JsonProperty("country")]
        public string country { get; set; }

        [JsonProperty("last_name")]
        public string last_name { get; set; }

        [JsonProperty("address2")]
        public string address2 { get; set; }

        [JsonProperty("company")]
        public string company { get; set; }

        /// <summary>
        /// Nullable so a missing or null coordinate reads as null instead of zero.
        /// </summary>
        [JsonProperty("latitude")]
        public Nullable<double> latitude { get; set; }

        [JsonProperty("longitude")]
        public Nullable<double> longitude { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("country_code")]
        public string country_code { get; set; }

        /// <summary>
        /// Object for the same reason as province.
        /// </summary>
        [JsonProperty("province_code")]
        public object province_code { get; set; }
    }
}
