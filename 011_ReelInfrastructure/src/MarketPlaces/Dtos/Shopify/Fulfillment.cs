/*
 * Maps a fulfillment JSON object with its addresses, receipt, tracking data and the line items it
 * covers. The ids are typed object and hold any token. Both timestamps are non-nullable DateTime,
 * so a JSON null in either makes deserialization throw.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    public class Fulfillment
    {
        /// <summary>
        /// Typed object, so a numeric JSON id is stored as a boxed long.
        /// </summary>
        [JsonProperty("id")]
        public object id { get; set; }

        [JsonProperty("admin_graphql_api_id")]
        public string admin_graphql_api_id { get; set; }

        [JsonProperty("created_at")]
        public DateTime created_at { get; set; }

        [JsonProperty("location_id")]
        public object location_id { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("order_id")]
        public object order_id { get; set; }

        [JsonProperty("origin_address")]
        public OriginAddress origin_address { get; set; }

        [JsonProperty("receipt")]
        public Receipt receipt { get; set; }

        [JsonProperty("service")]
        public string service { get; set; }

        [JsonProperty("shipment_status")]
        public object shipment_status { get; set; }

        [JsonProperty("status")]
        public string status { get; set; }

        [JsonProperty("tracking_company")]
        public string tracking_company { get; set; }

        /// <summary>
        /// The single tracking number and the tracking_numbers list are separate keys, and nothing
        /// here keeps them in step.
        /// </summary>
        [JsonProperty("tracking_number")]
        public string tracking_number { get; set; }

        [JsonProperty("tracking_numbers")]
        public List<string> tracking_numbers { get; set; }

        /// <summary>
        /// The same holds for tracking_url and tracking_urls: each is read only from its own key.
        /// </summary>
        [JsonProperty("tracking_url")]
        public string tracking_url { get; set; }

        [JsonProperty("tracking_urls")]
        public List<string> tracking_urls { get; set; }

        [JsonProperty("updated_at")]
        public DateTime updated_at { get; set; }

        /// <summary>
        /// Uses LineItem, whose product and variant ids are nullable longs rather than object.
        /// </summary>
        [JsonProperty("line_items")]
        public List<LineItem> line_items { get; set; }
    }
}
