/*
 * Request body carrying one string under the cargoProvider JSON key.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class ChangeCargoProviderRequest
    {
        [JsonProperty("cargoProvider")]
        public string CargoProvider { get; set; }
    }
}
