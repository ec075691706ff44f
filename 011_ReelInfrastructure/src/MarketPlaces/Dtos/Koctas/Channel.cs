/*
 * Pairs a channel code with its label, both strings bound to JSON keys of the same names.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class Channel
    {
        [JsonProperty("code")]
        public string code { get; set; }
        [JsonProperty("label")]
        public string label { get; set; }
    }
}
