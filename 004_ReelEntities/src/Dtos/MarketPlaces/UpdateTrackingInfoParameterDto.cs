/*
 * Carries a tracking info update for a package and order: credentials, the marketplace type, the
 * numbers, a status and a TrackingInfoDto. Unlike User, TrackingInfoDto is not created by the
 * constructor and stays null until set.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class UpdateTrackingInfoParameterDto
    {
        public UpdateTrackingInfoParameterDto()
        {
            User = new UserDto();
        }
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public string PackageNumber { get; set; }
        public string OrderNumber { get; set; }
        public string Status { get; set; }
        public TrackingInfoDto TrackingInfo { get; set; }
    }
}
