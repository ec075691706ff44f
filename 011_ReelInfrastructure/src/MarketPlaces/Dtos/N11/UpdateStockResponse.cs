/*
 * Reads the reply to a stock update: a long id, an int processId, type and status strings, and a
 * list of reasons.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class UpdateStockResponse
    {
        [JsonProperty("id")]
        public long id { get; set; }

        [JsonProperty("processId")]
        public int processId { get; set; }

        [JsonProperty("type")]
        public string type { get; set; }

        [JsonProperty("status")]
        public string status { get; set; }

        /// <summary>
        /// Stays null when the key is absent, so check it before iterating.
        /// </summary>
        [JsonProperty("reasons")]
        public List<string> reasons { get; set; }
    }
}
