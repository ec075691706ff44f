/*
 * Requests the details of a task by its long taskId, with a Pageable that selects the page.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class TaskDetailsRequest
    {
        [JsonProperty("taskId")]
        public long taskId { get; set; }

        [JsonProperty("pageable")]
        public Pageable pageable { get; set; }
    }

}
