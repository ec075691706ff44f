/*
 * Pairs a stock code with a status string; with no JsonProperty, Newtonsoft uses the property
 * names as keys.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class SkuStatus
    {
        public string stockCode { get; set; }
        public string status { get; set; }
    }


}
