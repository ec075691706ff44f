/*
 * A code and name pair, used as the element type of CategoryDetail.Attribute.
 */
namespace Reel.Entities.Dtos.MarketPlaces
{
    public class CategoryAttributeValue
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }
}
