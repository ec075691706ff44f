/*
 * Describes a marketplace product with its codes, list and sale prices, VAT and commission rates,
 * images, a sale flag, stock location and variant ids and an integer Vade. It also defines small
 * attribute, image and video records, each holding a code or sort order with a value or URL.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class Product
    {
        public string Code { get; set; }
        public string StockCode { get; set; }
        public string PazaryeriStockCode { get; set; }
        public double ListPrice { get; set; }
        public double SalePrice { get; set; }
        public double VatRate { get; set; }
        public double CommissionRate { get; set; }
        public string Id { get; set; }
        /// <summary>
        /// images is typed List&lt;Image&gt;, not the ProductImage class below. It stays null until
        /// assigned, since no constructor creates it.
        /// </summary>
        public List<Image> images { get; set; }
        public bool onSale { get; set; }
        public string StockLocationId { get; set; }
        public string VariantId { get; set; }
        public int Vade { get; set; }
    }

    public class ProductAttributeValue
    {
        public string AttributeCode { get; set; }
        public string ValueText { get; set; }
    }

    public class ProductImage
    {
        public int SortOrder { get; set; }
        public string Url { get; set; }
    }

    public class ProductVideo
    {
        public int SortOrder { get; set; }
        public string Url { get; set; }
    }
}
