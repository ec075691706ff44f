/*
 * Single-member holder for an ApiKey string.
 */
namespace Reel.Entities.Dtos.MarketPlaces
{
    public class CicekSepetiAuth
    {
        public string ApiKey { get; set; }
    }
}
