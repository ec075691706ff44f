using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Pazarama
{
    /// <summary>
    /// Category tree reply: each category with its parent and whether it is a leaf.
    /// </summary>
    public class CategoryListing
    {
        public List<CategoryList> data { get; set; }
    }

    public class CategoryList
    {
        public string id { get; set; }
        public string name { get; set; }
        public string parentId { get; set; }
        public List<string> parentCategories { get; set; }
        public bool leaf { get; set; }
    }

    /// <summary>
    /// Brand list reply.
    /// </summary>
    public class BrandListing
    {
        public List<Brand> data { get; set; }
    }

    public class Brand
    {
        public string id { get; set; }
        public string name { get; set; }
        public bool status { get; set; }
    }

    /// <summary>
    /// Reply of the category query with its attributes and their allowed values.
    /// </summary>
    public class CategoryDetailListing
    {
        public CategoryWithAttributes data { get; set; }
    }

    public class CategoryWithAttributes
    {
        public List<CategoryAttribute> attributes { get; set; }
    }

    public class CategoryAttribute
    {
        public string id { get; set; }
        public string name { get; set; }
        public bool isRequired { get; set; }
        public List<AttributeValue> attributeValues { get; set; }
    }

    public class AttributeValue
    {
        public string id { get; set; }
        public string value { get; set; }
    }
}
