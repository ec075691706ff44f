/*
 * A single image, given by its url string.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class Image
    {
        public string url { get; set; }
    }
}
