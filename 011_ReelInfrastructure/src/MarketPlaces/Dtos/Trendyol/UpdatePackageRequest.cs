/*
 * Builds a package update body: picking lines, a status, and extra parameters.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class UpdatePackageRequest
    {
        [JsonProperty("lines")]
        public List<PickingLine> Lines { get; set; }

        /// <summary>
        /// An open key-value map, serialized as a JSON object under params.
        /// </summary>
        [JsonProperty("params")]
        public Dictionary<string, object> Params { get; set; }

        [JsonProperty("status")]
        public string Status { get; set; }
    }
}
