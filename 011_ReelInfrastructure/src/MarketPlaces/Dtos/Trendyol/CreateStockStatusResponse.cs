/*
 * Models the status reply for a batched stock request. Each ItemStockStatus pairs the echoed
 * request item with a status string and a list of failure reasons, and the request item wraps a
 * full product record together with its barcode. Product images and attributes reuse the small url
 * and attribute types declared here.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class AttributeStockStatus
    {
        public int attributeId { get; set; }
        public int attributeValueId { get; set; }
        public string customAttributeValue { get; set; }
    }

    public class ImageStockStatus
    {
        public string url { get; set; }
    }

    public class ItemStockStatus
    {
        public RequestItemStockStatus requestItem { get; set; }
        /// <summary>
        /// Free-form status text; failureReasons stays null when the JSON omits it, so check it
        /// before iterating.
        /// </summary>
        public string status { get; set; }
        public List<string> failureReasons { get; set; }
    }

    public class ProductStockStatus
    {
        public string barcode { get; set; }
        public string title { get; set; }
        public string productMainId { get; set; }
        public int brandId { get; set; }
        public int categoryId { get; set; }
        public int quantity { get; set; }
        public string stockCode { get; set; }
        public int dimensionalWeight { get; set; }
        /// <summary>
        /// Typed as object, so any JSON value is accepted and callers must test its runtime type
        /// before use; the same holds for the other object properties below.
        /// </summary>
        public object specialConsumptionTax { get; set; }
        public object sgrPrice { get; set; }
        public string description { get; set; }
        public object currencyType { get; set; }
        public int listPrice { get; set; }
        public int salePrice { get; set; }
        public int vatRate { get; set; }
        public List<ImageStockStatus> images { get; set; }
        public List<AttributeStockStatus> attributes { get; set; }
        public object cargoCompanyId { get; set; }
        public int shipmentAddressId { get; set; }
        public int returningAddressId { get; set; }
        public object lotNumber { get; set; }
    }

    public class RequestItemStockStatus
    {
        public ProductStockStatus product { get; set; }
        public string barcode { get; set; }
    }
}
