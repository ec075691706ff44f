/*
 * Holds marketplace credentials as merchant id, key and secret strings, plus two nested auth
 * objects that the constructor creates so callers can set their fields without a null check.
 */
using Newtonsoft.Json;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class UserDto
    {
        public UserDto()
        {
            IdeaSoftAuth = new IdeaSoftAuthDto();
            TicimaxAuth = new TicimaxAuth();
        }
        public string MerchantId { get; set; }
        public string ApiKey { get; set; }
        public string ApiSecret { get; set; }
        public IdeaSoftAuthDto IdeaSoftAuth { get; set; }
        public TicimaxAuth TicimaxAuth { get; set; }
        
    }
}
