/*
 * Groups order lines with a status string; with no JsonProperty, Newtonsoft writes lines and
 * status as the keys.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class UpdatePackageRequest
    {
        public List<Line> lines { get; set; }
        public string status { get; set; }
    }

    
}
