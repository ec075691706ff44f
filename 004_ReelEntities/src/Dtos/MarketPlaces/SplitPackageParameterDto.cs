/*
 * Carries a package split request: credentials, marketplace type, the package number and a list of
 * order line quantities. The constructor creates User and an empty Details list, so neither is
 * null until a caller replaces it.
 */
using Reel.Entities.Enums;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class SplitPackageParameterDto
    {
        public SplitPackageParameterDto()
        {
            User = new UserDto();
            Details = new List<PackageDetail>();
        }
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public string PackageNumber { get; set; }
        public List<PackageDetail> Details { get; set; }
    }
}
