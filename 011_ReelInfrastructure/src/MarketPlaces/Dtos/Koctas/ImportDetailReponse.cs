/*
 * Reports the outcome of one import from JSON: when it was created, how many lines were read and
 * how they split into success, error and pending, and how many offers were inserted, updated or
 * deleted. It also carries mode, type and status strings and a flag for an error report.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class ImportDetailReponse
    {
        /// <summary>
        /// Newtonsoft parses the date text into DateTime, and a missing key leaves
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("date_created")]
        public DateTime date_created { get; set; }

        [JsonProperty("has_error_report")]
        public bool has_error_report { get; set; }

        /// <summary>
        /// Uses the same key and int type as ImportResponse.import_id, so the two can be matched
        /// directly.
        /// </summary>
        [JsonProperty("import_id")]
        public int import_id { get; set; }

        [JsonProperty("lines_in_error")]
        public int lines_in_error { get; set; }

        [JsonProperty("lines_in_pending")]
        public int lines_in_pending { get; set; }

        /// <summary>
        /// The line counters are plain ints that read as 0 when a key is absent.
        /// </summary>
        [JsonProperty("lines_in_success")]
        public int lines_in_success { get; set; }

        [JsonProperty("lines_read")]
        public int lines_read { get; set; }

        [JsonProperty("mode")]
        public string mode { get; set; }

        [JsonProperty("offer_deleted")]
        public int offer_deleted { get; set; }

        [JsonProperty("offer_inserted")]
        public int offer_inserted { get; set; }

        [JsonProperty("offer_updated")]
        public int offer_updated { get; set; }

        [JsonProperty("status")]
        public string status { get; set; }

        [JsonProperty("type")]
        public string type { get; set; }
    }
}
