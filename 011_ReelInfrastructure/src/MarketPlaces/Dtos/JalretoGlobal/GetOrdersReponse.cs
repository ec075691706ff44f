/*
 * Wraps an order list in a status envelope of flag, code, count, time and message. data is null
 * when its key is absent.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal
{
    public class GetOrdersReponse
    {
        [Newtonsoft.Json.JsonProperty("status")]
        public bool status { get; set; }

        [Newtonsoft.Json.JsonProperty("code")]
        public int code { get; set; }

        [Newtonsoft.Json.JsonProperty("count")]
        public int count { get; set; }

        /// <summary>
        /// time stays a string, so no date parsing happens at this stage.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("time")]
        public string time { get; set; }

        [Newtonsoft.Json.JsonProperty("message")]
        public string message { get; set; }

        [Newtonsoft.Json.JsonProperty("data")]
        public List<Order> data { get; set; }
    }
}
