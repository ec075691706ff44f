using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// A code and value pair of an order or an order line (invoice-title, tax-number, product-ean-value, ...).
    /// </summary>
    public class AdditionalField
    {
        [JsonProperty("code")]
        public string code { get; set; }
        [JsonProperty("value")]
        public string value { get; set; }
    }
}
