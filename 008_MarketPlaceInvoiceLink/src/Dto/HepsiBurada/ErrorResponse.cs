/*
 * Binds an error body: an integer code and a message string.
 */
using Newtonsoft.Json;

namespace MarketPlaceInvoiceLink.Dto.HepsiBurada
{
    public class ErrorResponse
    {
        [JsonProperty(PropertyName = "code")]
        public int Code { get; set; }

        [JsonProperty(PropertyName = "message")]
        public string Message { get; set; }
    }
}
