/*
 * Detail of one category: its id, its names and a list of category attributes, plus two
 * id-and-name types for attributes and their values.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class GetCategoryDetailResult
    {
        public int id { get; set; }
        public string name { get; set; }
        public string displayName { get; set; }
        public List<CategoryAttribute> categoryAttributes { get; set; }
    }
    public class Attributes
    {
        public int id { get; set; }
        public string name { get; set; }
    }

    public class AttributeValue
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
