using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    // Replies of the listing and category calls. Like Data, the C# names are the JSON keys.

    /// <summary>
    /// One page of the merchant's listings with the total count and the page size.
    /// </summary>
    public class ProductListing
    {
        public int totalCount { get; set; }
        public int limit { get; set; }
        public List<Listing> listings { get; set; }
    }

    public class Listing
    {
        public string merchantSku { get; set; }
        public string hepsiburadaSku { get; set; }
        public double price { get; set; }
        public double commissionRate { get; set; }
        public bool isSalable { get; set; }
    }

    /// <summary>
    /// One page of the category list.
    /// </summary>
    public class CategoryListing
    {
        public int totalElements { get; set; }
        public int numberOfElements { get; set; }
        public List<CategoryItem> data { get; set; }
    }

    public class CategoryItem
    {
        public long categoryId { get; set; }
        public string name { get; set; }
        public long? parentCategoryId { get; set; }
        public List<string> paths { get; set; }
        public bool leaf { get; set; }
    }

    /// <summary>
    /// Reply of the category attributes call.
    /// </summary>
    public class CategoryDetailListing
    {
        public Data data { get; set; }
    }
}
