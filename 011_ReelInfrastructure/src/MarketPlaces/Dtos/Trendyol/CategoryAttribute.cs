using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    /// <summary>
    /// An attribute of a category, whether it is required, and the values it allows.
    /// </summary>
    public class CategoryAttribute
    {
        public Attributes attribute { get; set; }
        public bool required { get; set; }
        public List<AttributeValue> attributeValues { get; set; }
    }
}
