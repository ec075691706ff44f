/*
 * Holds one commission tax entry: a code string plus a rate and an amount as doubles, which become
 * 0 when their keys are absent.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class CommissionTaxis
    {
        [JsonProperty("amount")]
        public double amount { get; set; }
        [JsonProperty("code")]
        public string code { get; set; }
        [JsonProperty("rate")]
        public double rate { get; set; }
    }
}
