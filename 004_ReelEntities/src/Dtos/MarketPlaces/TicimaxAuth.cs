/*
 * Two strings held by UserDto, whose constructor creates an instance of this class.
 */
namespace Reel.Entities.Dtos.MarketPlaces
{
    public class TicimaxAuth
    {
        public string AlanAdi { get; set; }
        public string YetkiKodu { get; set; }
    }
}
