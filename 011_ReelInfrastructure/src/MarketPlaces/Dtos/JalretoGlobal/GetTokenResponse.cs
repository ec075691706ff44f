/*
 * Uses the same status envelope as GetOrdersReponse, but carries a TokenID string instead of a
 * data list.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal
{
    public class GetTokenResponse
    {
        [Newtonsoft.Json.JsonProperty("status")]
        public bool status { get; set; }

        [Newtonsoft.Json.JsonProperty("code")]
        public int code { get; set; }

        [Newtonsoft.Json.JsonProperty("count")]
        public int count { get; set; }

        [Newtonsoft.Json.JsonProperty("time")]
        public string time { get; set; }

        [Newtonsoft.Json.JsonProperty("message")]
        public string message { get; set; }

        /// <summary>
        /// TokenID keeps its capitalized JSON key. A response without that key leaves the property
        /// null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("TokenID")]
        public string TokenID { get; set; }
    }
}
