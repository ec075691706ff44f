/*
 * Pairs a shipping model with a shipping address label, mapped from camelCase JSON keys to
 * PascalCase properties.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    public class Warehouse
    {
        [Newtonsoft.Json.JsonProperty("shippingModel")]
        public string ShippingModel { get; set; }

        [Newtonsoft.Json.JsonProperty("shippingAddressLabel")]
        public string ShippingAddressLabel { get; set; }
    }
}
