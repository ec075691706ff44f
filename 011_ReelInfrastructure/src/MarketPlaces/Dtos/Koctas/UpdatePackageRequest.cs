using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// Body of the order accept call: each line with its accepted flag.
    /// </summary>
    public class UpdatePackageRequest
    {
        [JsonProperty("order_lines")]
        public List<OrderLine> order_lines { get; set; }

        public class OrderLine
        {
            [JsonProperty("accepted")]
            public bool accepted { get; set; }
            [JsonProperty("id")]
            public string id { get; set; }
        }
    }
}
