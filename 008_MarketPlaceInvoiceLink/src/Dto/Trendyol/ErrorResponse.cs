/*
 * Binds an error body holding a list of Error entries, a timestamp parsed into DateTime, and the
 * request path string.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace MarketPlaceInvoiceLink.Dto.Trendyol
{
    public class ErrorResponse
    {
        [JsonProperty(PropertyName = "errors")]
        public List<Error> Errors { get; set; }
        [JsonProperty(PropertyName = "timestamp")]
        public DateTime Timestamp { get; set; }
        [JsonProperty(PropertyName = "path")]
        public string Path { get; set; }
    }
}
