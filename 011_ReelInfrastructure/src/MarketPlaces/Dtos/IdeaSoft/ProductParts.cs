namespace Reel.Infrastructure.MarketPlaces.Dtos.IdeaSoft
{
    // Objects nested in a shipment's product. Nothing reads them, so they are declared
    // without members and only keep the product's shape.

    public class Currency { }
    public class Parent { }
    public class Brand { }
    public class Detail { }
    public class Category { }
    public class Price { }
    public class Image { }
    public class OptionGroup { }
}
