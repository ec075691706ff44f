using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    /// <summary>
    /// A category of the category tree, with its children.
    /// </summary>
    public class Category
    {
        public int id { get; set; }
        public string name { get; set; }
        public int? parentId { get; set; }
        public List<Category> subCategories { get; set; }
    }
}
