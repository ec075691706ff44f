/*
 * Holds one line of a Koctas order as Newtonsoft.Json reads it, with keys given by JsonProperty;
 * its extra fields use the same code and value pairs as the order.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// One line of an order.
    /// </summary>
    public class OrderLine
    {
        [JsonProperty("order_line_id")]
        public string order_line_id { get; set; }
        [JsonProperty("quantity")]
        public int quantity { get; set; }
        [JsonProperty("product_sku")]
        public string product_sku { get; set; }
        [JsonProperty("product_title")]
        public string product_title { get; set; }
        [JsonProperty("offer_sku")]
        public string offer_sku { get; set; }
        [JsonProperty("order_line_state")]
        public string order_line_state { get; set; }
        /// <summary>
        /// The unit price is a double, so any total computed from it and quantity carries binary
        /// rounding.
        /// </summary>
        [JsonProperty("price_unit")]
        public double price_unit { get; set; }
        [JsonProperty("order_line_additional_fields")]
        public List<AdditionalField> order_line_additional_fields { get; set; }
    }
}
