/*
 * Maps a client-details JSON object to plain properties. The browser sizes and the session hash
 * are typed object, so Newtonsoft keeps whatever token arrives, including null.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    public class ClientDetails
    {
        [JsonProperty("accept_language")]
        public string accept_language { get; set; }

        /// <summary>
        /// Typed object rather than int, because a JSON null would fail to convert to int.
        /// </summary>
        [JsonProperty("browser_height")]
        public object browser_height { get; set; }

        [JsonProperty("browser_ip")]
        public string browser_ip { get; set; }

        [JsonProperty("browser_width")]
        public object browser_width { get; set; }

        [JsonProperty("session_hash")]
        public object session_hash { get; set; }

        [JsonProperty("user_agent")]
        public string user_agent { get; set; }
    }
}
