/*
 * Binds the JSON customer object: customerId and name, both kept as strings.
 */
using Newtonsoft.Json;

namespace MarketPlaceInvoiceLink.Dto.HepsiBurada
{
    public class Customer
    {
        [JsonProperty(PropertyName = "customerId")]
        public string CustomerId { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
    }
}
