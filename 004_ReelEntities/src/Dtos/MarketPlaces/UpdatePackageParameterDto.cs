/*
 * Carries a package update. UpdatePackageParameterDto holds credentials, the marketplace type, the
 * package number, a status and picking lines. UpdatePackageRequest is the JSON body with those
 * lines, an open params map and the status.
 */
using Newtonsoft.Json;
using Reel.Entities.Enums;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class UpdatePackageParameterDto
    {
        public UpdatePackageParameterDto()
        {
            User = new UserDto();
            Details = new List<PickingLine>();
        }
        public UserDto User { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
        public string PackageNumber { get; set; }
        public string Status { get; set; }
        public List<PickingLine> Details { get; set; }
    }

    public class UpdatePackageRequest
    {
        /// <summary>
        /// JsonProperty fixes the lower-case keys lines, params and status whatever the C# property
        /// names are. Params stays null unless assigned.
        /// </summary>
        [JsonProperty("lines")]
        public List<PickingLine> Lines { get; set; }
        [JsonProperty("params")]
        public Dictionary<string, object> Params { get; set; }
        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
