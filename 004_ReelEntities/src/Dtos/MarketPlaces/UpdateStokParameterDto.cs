/*
 * Carries a stock status update for a package: credentials, the marketplace type, the package
 * number, a status and a list of StokLine pairs. The constructor creates User and an empty list.
 */
using Reel.Entities.Enums;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class UpdateStokParameterDto
    {
        public UpdateStokParameterDto()
        {
            User = new UserDto();
            Details = new List<StokLine>();
        }
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public string PackageNumber { get; set; }
        public string Status { get; set; }
        public List<StokLine> Details { get; set; }
    }
}
