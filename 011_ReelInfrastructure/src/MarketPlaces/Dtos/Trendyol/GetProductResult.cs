/*
 * Holds one page of the Trendyol product list: totalPages tells how many pages to fetch, and each
 * content entry gives a product's ids, prices, VAT rate, sale flag and images.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    /// <summary>
    /// One page of the product list and the number of pages.
    /// </summary>
    public class GetProductResult
    {
        public int totalPages { get; set; }
        public List<ProductContent> content { get; set; }
    }

    public class ProductContent
    {
        public string id { get; set; }
        public string barcode { get; set; }
        public string stockCode { get; set; }
        public double listPrice { get; set; }
        public double salePrice { get; set; }
        public double vatRate { get; set; }
        public bool onSale { get; set; }
        public List<Image> images { get; set; }
    }
}
