/*
 * A list of brands, each an integer id with a name; the property names serve as the JSON keys.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class BrandListing
    {
        public List<Brand> brands { get; set; }
    }
    public class Brand
    {
        public int id { get; set; }
        public string name { get; set; }
    }
}
