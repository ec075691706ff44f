/*
 * Wraps the campaign identifier string that AppliedPromotion nests under its campaign key.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class Campaign
    {
        [JsonProperty("identifier")]
        public string identifier { get; set; }
    }
}
