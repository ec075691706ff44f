/*
 * Invoice details attached to an order: number and URL strings, an isPlatform flag, and location
 * and message typed object so any JSON token fits.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Beymen
{
    public class MerchantInvoice
    {
        [JsonProperty("invoiceNumber")]
        public string invoiceNumber { get; set; }

        [JsonProperty("invoiceUrl")]
        public string invoiceUrl { get; set; }

        [JsonProperty("location")]
        public object location { get; set; }

        [JsonProperty("message")]
        public object message { get; set; }

        [JsonProperty("isPlatform")]
        public bool isPlatform { get; set; }

    }
}
