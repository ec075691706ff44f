/*
 * Wraps the split packages list under the JSON key splitPackages for sending.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class SplitPackageRequest
    {
        [JsonProperty("splitPackages")]
        public List<SplitPackage> SplitPackages { get; set; }
    }
}
