/*
 * Request for checking a stock creation, carrying the user, the marketplace type and a string
 * TrackingId, the same type as Tracking.trackingId.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class CreateStockStatusParameterDto
    {
        private UserDto _user;

        public UserDto User { get => _user; set => _user = value; }

        public MarketPlaceTypes MarketPlaceType { get; set; }

        public string TrackingId { get; set; }

        /// <summary>
        /// User is created here, so it is not null by default.
        /// </summary>
        public CreateStockStatusParameterDto()
        {
            _user = new UserDto();
        }
    }
}
