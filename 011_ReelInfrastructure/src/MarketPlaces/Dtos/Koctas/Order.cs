/*
 * Holds one Koctas order as Newtonsoft.Json reads it from the order list reply. Each property
 * carries a JsonProperty naming its JSON key, so a C# property can be renamed without changing the
 * mapping. The nested Customer and the two lists are read from the same JSON object.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// One order with its customer, extra fields and lines.
    /// </summary>
    public class Order
    {
        [JsonProperty("order_id")]
        public string order_id { get; set; }
        [JsonProperty("commercial_id")]
        public string commercial_id { get; set; }
        /// <summary>
        /// The three dates are non-nullable DateTime, so a missing key leaves DateTime.MinValue,
        /// while an explicit JSON null makes Newtonsoft throw.
        /// </summary>
        [JsonProperty("created_date")]
        public DateTime created_date { get; set; }
        [JsonProperty("last_updated_date")]
        public DateTime last_updated_date { get; set; }
        [JsonProperty("shipping_deadline")]
        public DateTime shipping_deadline { get; set; }
        [JsonProperty("customer")]
        public Customer customer { get; set; }
        [JsonProperty("customer_notification_email")]
        public string customer_notification_email { get; set; }
        [JsonProperty("shipping_company")]
        public string shipping_company { get; set; }
        [JsonProperty("shipping_tracking")]
        public string shipping_tracking { get; set; }
        [JsonProperty("currency_iso_code")]
        public string currency_iso_code { get; set; }
        [JsonProperty("order_state")]
        public string order_state { get; set; }
        [JsonProperty("order_additional_fields")]
        public List<AdditionalField> order_additional_fields { get; set; }
        [JsonProperty("order_lines")]
        public List<OrderLine> order_lines { get; set; }
    }
}
