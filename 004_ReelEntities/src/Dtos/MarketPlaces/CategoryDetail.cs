/*
 * Category attribute record holding a code, name, Mandatory, MultiValue and Type, with its value
 * entries in Attribute, a field that starts as an empty list.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class CategoryDetail
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool Mandatory { get; set; }
        public string Type { get; set; }
        public bool MultiValue { get; set; }
        public List<CategoryAttributeValue> Attribute = new List<CategoryAttributeValue>();
    }
}
