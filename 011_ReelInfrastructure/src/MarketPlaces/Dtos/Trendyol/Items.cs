/*
 * Holds one product of a Trendyol create request, serialized under its C# property names; its
 * images and attributes use the ImagesStok and AttributeStok types, and brand and category are
 * integer ids.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    /// <summary>
    /// One product of a create request.
    /// </summary>
    public class Items
    {
        public string barcode { get; set; }
        public string title { get; set; }
        public string productMainId { get; set; }
        public int brandId { get; set; }
        public int categoryId { get; set; }
        public int quantity { get; set; }
        public string stockCode { get; set; }
        public int dimensionalWeight { get; set; }
        public string description { get; set; }
        public double listPrice { get; set; }
        public double salePrice { get; set; }
        public int vatRate { get; set; }
        public List<ImagesStok> images { get; set; }
        public List<AttributeStok> attributes { get; set; }
    }
}
