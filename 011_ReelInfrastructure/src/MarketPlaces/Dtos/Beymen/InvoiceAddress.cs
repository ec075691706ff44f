/*
 * Invoice address of an order, mapped field by field onto camelCase JSON keys through JsonProperty
 * attributes. Most fields are plain strings, so codes and numbers sent as text keep their exact
 * characters.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Beymen
{
    public class InvoiceAddress
    {
        [JsonProperty("id")]
        public string id { get; set; }

        /// <summary>
        /// externalId, districtCode and neighborhoodCode are typed object, so any JSON token
        /// (number, string or null) is accepted without a conversion error, and callers must check
        /// its runtime type before use.
        /// </summary>
        [JsonProperty("externalId")]
        public object externalId { get; set; }

        [JsonProperty("customerName")]
        public string customerName { get; set; }

        [JsonProperty("company")]
        public string company { get; set; }

        [JsonProperty("address")]
        public string address { get; set; }

        [JsonProperty("cityCode")]
        public string cityCode { get; set; }

        [JsonProperty("city")]
        public string city { get; set; }

        [JsonProperty("districtCode")]
        public object districtCode { get; set; }

        [JsonProperty("district")]
        public string district { get; set; }

        [JsonProperty("neighborhood")]
        public string neighborhood { get; set; }

        [JsonProperty("neighborhoodCode")]
        public object neighborhoodCode { get; set; }

        [JsonProperty("postcode")]
        public string postcode { get; set; }

        [JsonProperty("phone")]
        public string phone { get; set; }

        [JsonProperty("email")]
        public string email { get; set; }

        [JsonProperty("tcIdentityNumber")]
        public string tcIdentityNumber { get; set; }

        [JsonProperty("taxNumber")]
        public string taxNumber { get; set; }

        [JsonProperty("taxHouse")]
        public string taxHouse { get; set; }
    }
}
