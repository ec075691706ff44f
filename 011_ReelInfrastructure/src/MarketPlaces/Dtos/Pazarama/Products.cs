/*
 * Holds Pazarama product shapes: the reply for one page of the product list, the body of the
 * create call with each product's attributes and images, and the create reply, which carries a
 * batch id to follow or a list of errors. Only Products under GetAllProductResponse has an
 * explicit JSON key; the other properties go by their C# names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Pazarama
{
    /// <summary>
    /// One page of the product list, under "data" like the other replies.
    /// </summary>
    public class GetAllProductResponse
    {
        /// <summary>
        /// Maps the JSON key "data" onto Products; without it, Newtonsoft would look for a key
        /// named Products and leave the list null.
        /// </summary>
        [JsonProperty("data")]
        public List<Product> Products { get; set; }
    }

    public class Product
    {
        public string code { get; set; }
        public string stockCode { get; set; }
    }

    /// <summary>
    /// Body of the product create call.
    /// </summary>
    public class CreateProduct
    {
        public List<Products> products { get; set; }
    }

    public class Products
    {
        public string name { get; set; }
        public string displayName { get; set; }
        public string description { get; set; }
        public string brandId { get; set; }
        public string categoryId { get; set; }
        public string code { get; set; }
        public string stockCode { get; set; }
        public string groupCode { get; set; }
        public string currencyType { get; set; }
        public int desi { get; set; }
        public double listPrice { get; set; }
        public double salePrice { get; set; }
        public int vatRate { get; set; }
        public int stockCount { get; set; }
        public int productSaleLimitQuantity { get; set; }
        /// <summary>
        /// Each entry pairs an attribute id with the id of one of that attribute's values, both as
        /// strings.
        /// </summary>
        public List<AttributeCategori> attributes { get; set; }
        public List<Image> images { get; set; }
    }

    public class AttributeCategori
    {
        public string attributeId { get; set; }
        public string attributeValueId { get; set; }
    }

    public class Image
    {
        public string imageurl { get; set; }
    }

    /// <summary>
    /// Reply of the product create call; data carries the batch id to follow and the errors.
    /// </summary>
    public class CreateStockResponse
    {
        public bool success { get; set; }
        public string message { get; set; }
        public string userMessage { get; set; }
        public CreateStockResult data { get; set; }
    }

    public class CreateStockResult
    {
        public string batchRequestId { get; set; }
        /// <summary>
        /// This is null when the reply has no error object, so reach errors through null checks.
        /// </summary>
        public CreateStockError error { get; set; }
    }

    public class CreateStockError
    {
        public List<string> errors { get; set; }
    }
}
