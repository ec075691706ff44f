/*
 * Response envelope with a bool status, int code and count, time and message strings, and a nested
 * Data object holding data_status and order_id.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal
{
    public class OrderUpdateReponse
    {
        [JsonProperty("status")]
        public bool status { get; set; }

        [JsonProperty("code")]
        public int code { get; set; }

        [JsonProperty("count")]
        public int count { get; set; }

        [JsonProperty("time")]
        public string time { get; set; }

        [JsonProperty("message")]
        public string message { get; set; }

        [JsonProperty("data")]
        public Data data { get; set; }
    }
}
