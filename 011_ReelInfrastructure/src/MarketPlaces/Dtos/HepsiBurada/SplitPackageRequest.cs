/*
 * Builds a nested request. packageDetails holds packages, each package holds lines, and each line
 * pairs a string order line id with an integer quantity. Empty lists serialize as [], while null
 * lists serialize as null.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    public class SplitPackageRequest
    {
        [Newtonsoft.Json.JsonProperty("packageDetails")]
        public List<PackageDetail> packageDetails { get; set; }
    }

    public class Line
    {
        [Newtonsoft.Json.JsonProperty("orderLineId")]
        public string orderLineId { get; set; }

        [Newtonsoft.Json.JsonProperty("quantity")]
        public int quantity { get; set; }
    }

    public class PackageDetail
    {
        [Newtonsoft.Json.JsonProperty("lines")]
        public List<Line> lines { get; set; }
    }
}
