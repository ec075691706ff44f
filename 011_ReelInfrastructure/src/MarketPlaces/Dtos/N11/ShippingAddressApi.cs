/*
 * JSON form of a shipping address with camelCase keys. Unlike ShippingAddress, tcId and postalCode
 * stay strings and there are no tax fields.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class ShippingAddressApi
    {
        [JsonProperty("address")]
        public string Address { get; set; }
        [JsonProperty("city")]
        public string City { get; set; }
        [JsonProperty("district")]
        public string District { get; set; }
        [JsonProperty("neighborhood")]
        public string Neighborhood { get; set; }
        [JsonProperty("fullName")]
        public string FullName { get; set; }
        [JsonProperty("gsm")]
        public string Gsm { get; set; }
        /// <summary>
        /// A string keeps the identifier text exactly as sent, including any leading zeros.
        /// </summary>
        [JsonProperty("tcId")]
        public string TcId { get; set; }
        [JsonProperty("postalCode")]
        public string PostalCode { get; set; }
    }
}
