/*
 * Describes the setup of a promotion nested in AppliedPromotion: a type string, an internal
 * description and a percentage_off double that defaults to 0 when absent.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class Configuration
    {
        [JsonProperty("internal_description")]
        public string internal_description { get; set; }

        [JsonProperty("percentage_off")]
        public double percentage_off { get; set; }

        [JsonProperty("type")]
        public string type { get; set; }
    }
}
