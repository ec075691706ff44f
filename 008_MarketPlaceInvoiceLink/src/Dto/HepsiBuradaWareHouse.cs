/*
 * Holds the warehouse part of a package: a shipping address label and a shipping model, both
 * strings.
 */
using Newtonsoft.Json;

namespace MarketPlaceInvoiceLink.Dto
{
    public class HepsiBuradaWareHouse
    {
        [JsonProperty(PropertyName = "shippingAddressLabel")]
        public string ShippingAddressLabel { get; set; }
        [JsonProperty(PropertyName = "shippingModel")]
        public string ShippingModel { get; set; }
    }
}
