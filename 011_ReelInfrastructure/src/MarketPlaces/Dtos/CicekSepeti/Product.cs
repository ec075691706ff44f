/*
 * Maps one product record from JSON to typed properties, each bound through JsonProperty to the
 * camelCase key shown. When a key is missing, the property keeps its default: null for strings,
 * lists and object fields, 0 for numbers, and false for flags. Fields typed object accept any JSON
 * value, so readers must check the runtime type before using them.
 */
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.CicekSepeti
{
    public class Product
    {
        [Newtonsoft.Json.JsonProperty("productName")]
        public string ProductName { get; set; }

        [Newtonsoft.Json.JsonProperty("productCode")]
        public string ProductCode { get; set; }

        /// <summary>
        /// Because StockCode is typed object, Newtonsoft yields a string, a number or a JToken
        /// depending on the JSON, and null when the key is absent.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("stockCode")]
        public object StockCode { get; set; }

        [Newtonsoft.Json.JsonProperty("isActive")]
        public bool IsActive { get; set; }

        [Newtonsoft.Json.JsonProperty("categoryId")]
        public int CategoryId { get; set; }

        [Newtonsoft.Json.JsonProperty("categoryName")]
        public string CategoryName { get; set; }

        [Newtonsoft.Json.JsonProperty("mainProductCode")]
        public string MainProductCode { get; set; }

        [Newtonsoft.Json.JsonProperty("productStatusType")]
        public string ProductStatusType { get; set; }

        [Newtonsoft.Json.JsonProperty("description")]
        public string Description { get; set; }

        [Newtonsoft.Json.JsonProperty("link")]
        public string Link { get; set; }

        [Newtonsoft.Json.JsonProperty("deliveryMessageType")]
        public int DeliveryMessageType { get; set; }

        [Newtonsoft.Json.JsonProperty("deliveryType")]
        public int DeliveryType { get; set; }

        [Newtonsoft.Json.JsonProperty("isUseStockQuantity")]
        public bool IsUseStockQuantity { get; set; }

        [Newtonsoft.Json.JsonProperty("stockQuantity")]
        public int StockQuantity { get; set; }

        /// <summary>
        /// SalesPrice and ListPrice are parsed as double, so a JSON number such as 149.90 is held
        /// as the nearest double value rather than as an exact decimal.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("salesPrice")]
        public double SalesPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("listPrice")]
        public double ListPrice { get; set; }

        [Newtonsoft.Json.JsonProperty("barcode")]
        public string Barcode { get; set; }

        /// <summary>
        /// CommissionRate is held as a string, so a numeric JSON value arrives as its text form and
        /// must be parsed before any arithmetic.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("commissionRate")]
        public string CommissionRate { get; set; }

        [Newtonsoft.Json.JsonProperty("numberOfFavorites")]
        public int NumberOfFavorites { get; set; }

        [Newtonsoft.Json.JsonProperty("origin")]
        public object Origin { get; set; }

        [Newtonsoft.Json.JsonProperty("productHarmonyCode")]
        public object ProductHarmonyCode { get; set; }

        [Newtonsoft.Json.JsonProperty("variantName")]
        public string VariantName { get; set; }

        [Newtonsoft.Json.JsonProperty("passiveDescription")]
        public object PassiveDescription { get; set; }

        /// <summary>
        /// Images is null when the key is absent and an empty list when the JSON array is empty, so
        /// callers should handle both.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("images")]
        public List<string> Images { get; set; }

        [Newtonsoft.Json.JsonProperty("attributes")]
        public List<Attribute> Attributes { get; set; }

    }
}
