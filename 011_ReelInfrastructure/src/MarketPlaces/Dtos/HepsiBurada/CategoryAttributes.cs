namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    // The three attribute lists of a category carry the same fields. Like the rest of Data,
    // the C# names are the JSON keys.

    public class BaseAttributeList
    {
        public long id { get; set; }
        public string name { get; set; }
        public bool mandatory { get; set; }
        public string type { get; set; }
        public bool multiValue { get; set; }
    }

    public class Attribute
    {
        public long id { get; set; }
        public string name { get; set; }
        public bool mandatory { get; set; }
        public string type { get; set; }
        public bool multiValue { get; set; }
    }

    public class VariantAttribute
    {
        public long id { get; set; }
        public string name { get; set; }
        public bool mandatory { get; set; }
        public string type { get; set; }
        public bool multiValue { get; set; }
    }
}
