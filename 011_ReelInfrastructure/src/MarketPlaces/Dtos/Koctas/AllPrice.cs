/*
 * Carries one price entry from JSON: a price, an origin unit price and a list of volume prices.
 * The channel code, the discount dates and the discount price are left as untyped object values.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class AllPrice
    {
        [JsonProperty("channel_code")]
        public object channel_code { get; set; }
        [JsonProperty("discount_end_date")]
        public object discount_end_date { get; set; }
        [JsonProperty("discount_start_date")]
        public object discount_start_date { get; set; }
        /// <summary>
        /// A missing price key leaves this double at 0, so a zero price can't be told apart from an
        /// absent one.
        /// </summary>
        [JsonProperty("price")]
        public double price { get; set; }
        [JsonProperty("unit_discount_price")]
        public object unit_discount_price { get; set; }
        [JsonProperty("unit_origin_price")]
        public double unit_origin_price { get; set; }
        [JsonProperty("volume_prices")]
        public List<VolumePrice> volume_prices { get; set; }
    }
}
