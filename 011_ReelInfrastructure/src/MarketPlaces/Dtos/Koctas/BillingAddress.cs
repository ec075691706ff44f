/*
 * Holds a named billing address with phone and country, bound to snake_case JSON keys. Customer
 * keeps one under its billing_address key.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class BillingAddress
    {
        [JsonProperty("city")]
        public string city { get; set; }
        /// <summary>
        /// company and company_2 are object, so a JSON string, null or nested object all fit, and
        /// readers must check the runtime type before treating them as text.
        /// </summary>
        [JsonProperty("company")]
        public object company { get; set; }
        [JsonProperty("company_2")]
        public object company_2 { get; set; }
        [JsonProperty("country")]
        public string country { get; set; }
        [JsonProperty("country_iso_code")]
        public string country_iso_code { get; set; }
        [JsonProperty("firstname")]
        public string firstname { get; set; }
        [JsonProperty("lastname")]
        public string lastname { get; set; }
        [JsonProperty("phone")]
        public string phone { get; set; }
        [JsonProperty("state")]
        public string state { get; set; }
        [JsonProperty("street_1")]
        public string street_1 { get; set; }
        /// <summary>
        /// Unlike Address.street_2, this street_2 is a string, so the two address classes do not
        /// match field for field.
        /// </summary>
        [JsonProperty("street_2")]
        public string street_2 { get; set; }
        [JsonProperty("zip_code")]
        public string zip_code { get; set; }
    }
}
