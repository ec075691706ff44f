/*
 * Groups a customer id, names and locale with separate BillingAddress and ShippingAddress objects,
 * all read from snake_case JSON keys.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class Customer
    {
        [JsonProperty("billing_address")]
        public BillingAddress billing_address { get; set; }
        /// <summary>
        /// Typed as object, so the JSON shape of civility is not fixed by this class.
        /// </summary>
        [JsonProperty("civility")]
        public object civility { get; set; }
        [JsonProperty("customer_id")]
        public string customer_id { get; set; }
        [JsonProperty("firstname")]
        public string firstname { get; set; }
        [JsonProperty("lastname")]
        public string lastname { get; set; }
        [JsonProperty("locale")]
        public string locale { get; set; }
        /// <summary>
        /// Either address stays null when its key is missing, so check it before reading its
        /// fields.
        /// </summary>
        [JsonProperty("shipping_address")]
        public ShippingAddress shipping_address { get; set; }
    }
}
