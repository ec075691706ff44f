/*
 * Plain data shape for a brand: a string Id, a Name and a boolean Status.
 */
namespace Reel.Entities.Dtos.MarketPlaces
{
    public class Brands
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool Status { get; set; }
    }
}
