/*
 * Lists the order line ids that form one group, under the JSON key orderLineIds.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class SplitGroup
    {
        [JsonProperty("orderLineIds")]
        public List<int> OrderLineIds { get; set; }
    }
}
