/*
 * Maps an order line item JSON object, with its price sets, tax lines and discounts, to properties
 * named as their keys. Money values arrive as strings and stay strings, with no parsing. The int
 * and bool fields are non-nullable, so a JSON null in them throws. LineItem3 carries the same
 * keys, but there id is a long while product_id and variant_id are object.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    public class LineItem
    {
        /// <summary>
        /// Typed object, so a numeric id is kept as a boxed long.
        /// </summary>
        [JsonProperty("id")]
        public object id { get; set; }

        [JsonProperty("admin_graphql_api_id")]
        public string admin_graphql_api_id { get; set; }

        [JsonProperty("attributed_staffs")]
        public List<object> attributed_staffs { get; set; }

        /// <summary>
        /// An int, so a missing key reads as 0 and a JSON null throws.
        /// </summary>
        [JsonProperty("current_quantity")]
        public int current_quantity { get; set; }

        [JsonProperty("fulfillable_quantity")]
        public int fulfillable_quantity { get; set; }

        [JsonProperty("fulfillment_service")]
        public string fulfillment_service { get; set; }

        [JsonProperty("fulfillment_status")]
        public string fulfillment_status { get; set; }

        [JsonProperty("gift_card")]
        public bool gift_card { get; set; }

        [JsonProperty("grams")]
        public int grams { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }

        /// <summary>
        /// Stored as the JSON string, for example "19.99". Any arithmetic must parse it first.
        /// </summary>
        [JsonProperty("price")]
        public string price { get; set; }

        [JsonProperty("price_set")]
        public PriceSet price_set { get; set; }

        [JsonProperty("product_exists")]
        public bool product_exists { get; set; }

        /// <summary>
        /// Nullable, so a JSON null reads as null, while a number becomes a long.
        /// </summary>
        [JsonProperty("product_id")]
        public Nullable<long> product_id { get; set; }

        [JsonProperty("properties")]
        public List<object> properties { get; set; }

        [JsonProperty("quantity")]
        public int quantity { get; set; }

        [JsonProperty("requires_shipping")]
        public bool requires_shipping { get; set; }

        [JsonProperty("sku")]
        public string sku { get; set; }

        [JsonProperty("taxable")]
        public bool taxable { get; set; }

        [JsonProperty("title")]
        public string title { get; set; }

        /// <summary>
        /// Text like price, and the amount is repeated in total_discount_set.
        /// </summary>
        [JsonProperty("total_discount")]
        public string total_discount { get; set; }

        [JsonProperty("total_discount_set")]
        public TotalDiscountSet total_discount_set { get; set; }

        [JsonProperty("variant_id")]
        public Nullable<long> variant_id { get; set; }

        [JsonProperty("variant_inventory_management")]
        public object variant_inventory_management { get; set; }

        [JsonProperty("variant_title")]
        public string variant_title { get; set; }

        [JsonProperty("vendor")]
        public string vendor { get; set; }

        [JsonProperty("tax_lines")]
        public List<TaxLine> tax_lines { get; set; }

        [JsonProperty("duties")]
        public List<object> duties { get; set; }

        /// <summary>
        /// Elements are typed object, so each allocation stays a raw JObject and is not turned into
        /// a DiscountAllocation.
        /// </summary>
        [JsonProperty("discount_allocations")]
        public List<object> discount_allocations { get; set; }
    }

}
