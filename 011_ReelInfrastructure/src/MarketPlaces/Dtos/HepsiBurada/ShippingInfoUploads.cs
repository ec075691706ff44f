/*
 * Describes one SKU's shipping settings, with each property serialized under a camelCase key
 * identical to its name. No NullValueHandling is set, so Newtonsoft writes unset strings as null.
 * Unset dispatchTime and fixedShippingPrice are written as 0.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    public class ShippingInfoUploads
    {
        [Newtonsoft.Json.JsonProperty("hepsiburadaSku")]
        public string hepsiburadaSku { get; set; }

        [Newtonsoft.Json.JsonProperty("merchantSku")]
        public string merchantSku { get; set; }

        [Newtonsoft.Json.JsonProperty("dispatchTime")]
        public int dispatchTime { get; set; }

        /// <summary>
        /// fixedShippingPrice is a double, so the serialized number is the shortest text that
        /// round-trips that double.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("fixedShippingPrice")]
        public double fixedShippingPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("claimAddressLabel")]
        public string claimAddressLabel { get; set; }

        [Newtonsoft.Json.JsonProperty("shippingAddressLabel")]
        public string shippingAddressLabel { get; set; }

        [Newtonsoft.Json.JsonProperty("cargoCompany1")]
        public string cargoCompany1 { get; set; }

        [Newtonsoft.Json.JsonProperty("cargoCompany2")]
        public string cargoCompany2 { get; set; }

        [Newtonsoft.Json.JsonProperty("cargoCompany3")]
        public string cargoCompany3 { get; set; }

        [Newtonsoft.Json.JsonProperty("btCargoCompany")]
        public string btCargoCompany { get; set; }

        [Newtonsoft.Json.JsonProperty("ytCargoCompany")]
        public string ytCargoCompany { get; set; }

        /// <summary>
        /// availableWarehouses is one string rather than a list, so any multi-warehouse value must
        /// already be encoded into that single text.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("availableWarehouses")]
        public string availableWarehouses { get; set; }

        [Newtonsoft.Json.JsonProperty("shippingProfileName")]
        public string shippingProfileName { get; set; }
    }
}
