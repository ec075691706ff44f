/*
 * Maps the same line item keys as LineItem but with different id types. Here id is a long, so a
 * JSON null id throws, while product_id and variant_id are object and take any token. Prices and
 * discounts remain strings, and the discount allocations list stays untyped.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    public class LineItem3
    {
        /// <summary>
        /// A non-nullable long, so a missing id reads as 0 and a JSON null id throws.
        /// </summary>
        [JsonProperty("id")]
        public long id { get; set; }

        [JsonProperty("admin_graphql_api_id")]
        public string admin_graphql_api_id { get; set; }

        [JsonProperty("attributed_staffs")]
        public List<object> attributed_staffs { get; set; }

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

        [JsonProperty("price")]
        public string price { get; set; }

        [JsonProperty("price_set")]
        public PriceSet price_set { get; set; }

        [JsonProperty("product_exists")]
        public bool product_exists { get; set; }

        /// <summary>
        /// Typed object, so a null or numeric product id is kept as given, and a number comes back
        /// as a boxed long.
        /// </summary>
        [JsonProperty("product_id")]
        public object product_id { get; set; }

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

        [JsonProperty("total_discount")]
        public string total_discount { get; set; }

        [JsonProperty("total_discount_set")]
        public TotalDiscountSet total_discount_set { get; set; }

        /// <summary>
        /// Typed object like product_id, so it holds null or a boxed long without conversion.
        /// </summary>
        [JsonProperty("variant_id")]
        public object variant_id { get; set; }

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
        /// Elements are typed object, so each entry stays a raw JObject.
        /// </summary>
        [JsonProperty("discount_allocations")]
        public List<object> discount_allocations { get; set; }
    }

}
