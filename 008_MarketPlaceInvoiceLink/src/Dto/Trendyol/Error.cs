/*
 * Binds one error entry: an integer statusCode and a message, as listed in ErrorResponse.Errors.
 */
using Newtonsoft.Json;

namespace MarketPlaceInvoiceLink.Dto.Trendyol
{
    public class Error
    {
        [JsonProperty(PropertyName ="statusCode")]
        public int StatusCode { get; set; }
        [JsonProperty(PropertyName ="message")]
        public string Message { get; set; }
    }
}
