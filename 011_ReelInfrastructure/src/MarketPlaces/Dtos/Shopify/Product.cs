/*
 * Maps Shopify product JSON to C# objects through Newtonsoft.Json. Products reads a list of
 * Product, and each Product carries its Variant list. UpdatePriceRequest wraps a VariantPrice and
 * UpdateStockPriceResponse wraps a full Variant, each under the key variant.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    public class Products
    {
        public List<Product> products { get; set; }
    }

    /// <summary>
    /// Has no JsonProperty attributes, so keys bind by property name, which Newtonsoft matches
    /// case-insensitively on read. Non-nullable created_at and updated_at throw on a JSON null.
    /// </summary>
    public class Product
    {
        /// <summary>
        /// A JSON number here is stored as its digits, so 632910392 becomes "632910392".
        /// </summary>
        public string id { get; set; }
        public string title { get; set; }
        public string body_html { get; set; }
        public string vendor { get; set; }
        public string product_type { get; set; }
        public DateTime created_at { get; set; }
        public string handle { get; set; }
        public DateTime updated_at { get; set; }
        public DateTime? published_at { get; set; }
        public object template_suffix { get; set; }
        public string published_scope { get; set; }
        public string tags { get; set; }
        public string status { get; set; }
        public string admin_graphql_api_id { get; set; }
        public List<Variant> variants { get; set; }
    }

    public class Variant
    {
        public string id { get; set; }
        public string product_id { get; set; }
        public string title { get; set; }
        public string price { get; set; }
        public int position { get; set; }
        public string inventory_policy { get; set; }
        public object compare_at_price { get; set; }
        public string option1 { get; set; }
        public object option2 { get; set; }
        public object option3 { get; set; }
        public DateTime created_at { get; set; }
        public DateTime updated_at { get; set; }
        public bool taxable { get; set; }
        public string barcode { get; set; }
        public string fulfillment_service { get; set; }
        public int grams { get; set; }
        public object inventory_management { get; set; }
        public bool requires_shipping { get; set; }
        public string sku { get; set; }
        public double weight { get; set; }
        public string weight_unit { get; set; }
        public object inventory_item_id { get; set; }
        /// <summary>
        /// Non-nullable int: 0 when absent, and it throws on a JSON null.
        /// </summary>
        public int inventory_quantity { get; set; }
        public int old_inventory_quantity { get; set; }
        public string admin_graphql_api_id { get; set; }
        public object image_id { get; set; }
    }

    /// <summary>
    /// id is a long, so it serializes as a JSON number, while Variant.id is a string and must be
    /// parsed to fill it.
    /// </summary>
    public class VariantPrice
    {
        public long id { get; set; }
        public string price { get; set; }
    }

    public class UpdatePriceRequest
    {
        public VariantPrice variant { get; set; }
    }

    public class UpdateStockPriceResponse
    {
        public Variant variant { get; set; }
    }
}
