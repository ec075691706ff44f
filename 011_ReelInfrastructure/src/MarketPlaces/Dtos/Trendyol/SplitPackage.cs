/*
 * Request body listing PackageDetail entries, each an order line id with a quantity.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class SplitPackage
    {
        [JsonProperty("packageDetails")]
        public List<PackageDetail> PackageDetails { get; set; }
    }
}
