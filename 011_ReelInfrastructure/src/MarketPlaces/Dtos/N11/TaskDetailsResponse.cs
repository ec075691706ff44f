/*
 * Reads the details of a task: a long taskId that matches TaskDetailsRequest, a status, and a Skus
 * page. createdDate and modifiedDate stay strings, so no date parsing happens during
 * deserialization.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class TaskDetailsResponse
    {
        [JsonProperty("taskId")]
        public long taskId { get; set; }

        [JsonProperty("skus")]
        public Skus skus { get; set; }

        [JsonProperty("createdDate")]
        public string createdDate { get; set; }

        [JsonProperty("modifiedDate")]
        public string modifiedDate { get; set; }

        [JsonProperty("status")]
        public string status { get; set; }
    }

}
