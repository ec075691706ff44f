/*
 * Binds billing details: identity number, tax number and tax office as strings, plus a nested
 * Address object whose fields map through that class's own JsonProperty names.
 */
using Newtonsoft.Json;

namespace MarketPlaceInvoiceLink.Dto.HepsiBurada
{
    public class Invoice
    {
        [JsonProperty(PropertyName = "turkishIdentityNumber")]
        public string TurkishIdentityNumber { get; set; }

        [JsonProperty(PropertyName = "taxNumber")]
        public string TaxNumber { get; set; }

        [JsonProperty(PropertyName = "taxOffice")]
        public string TaxOffice { get; set; }

        [JsonProperty(PropertyName = "address")]
        public Address Address { get; set; }
    }
}
