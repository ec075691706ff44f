/*
 * Pairs a logistic class code with its label, both strings bound to JSON keys of the same names.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class LogisticClass
    {
        [JsonProperty("code")]
        public string code { get; set; }
        [JsonProperty("label")]
        public string label { get; set; }
    }
}
