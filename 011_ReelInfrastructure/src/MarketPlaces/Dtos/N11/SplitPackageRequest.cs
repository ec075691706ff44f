/*
 * Wraps a list of SplitGroup items under splitGroups, and each group holds its own orderLineIds.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class SplitPackageRequest
    {
        [JsonProperty("splitGroups")]
        public List<SplitGroup> SplitGroups { get; set; }
    }

   
}
