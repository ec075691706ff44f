/*
 * Product payload for a stock creation request, holding identifiers, texts, brand, category code,
 * tax rate, prices, limits, and lists of images, videos and attribute values.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class CreateStockDetail
    {
        public string StockCode { get; set; }
        public string Barcode { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Brand { get; set; }
        public string CategoryCode { get; set; }
        public decimal VatRate { get; set; }
        public int Desi { get; set; }
        /// <summary>
        /// The three lists start empty, so callers can Add to them without a null check.
        /// </summary>
        public List<ProductImage> Images { get; set; } = new List<ProductImage>();
        public List<ProductVideo> Videos { get; set; } = new List<ProductVideo>();
        public List<ProductAttributeValue> Attributes { get; set; } = new List<ProductAttributeValue>();
        /// <summary>
        /// The prices are double while VatRate is decimal, so C# needs an explicit cast to mix them
        /// in one calculation.
        /// </summary>
        public double ListPrice { get; set; }
        public double SalePrice { get; set; }
        public int GarantiSuresiAy { get; set; }
        public int ProductSaleLimitQuantity { get; set; }
    }
}
