/*
 * Has the same JSON keys and property types as AllPrice, but it is a separate class, so a value
 * can only become an AllPrice by copying fields.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class ApplicablePricing
    {
        [JsonProperty("channel_code")]
        public object channel_code { get; set; }
        [JsonProperty("discount_end_date")]
        public object discount_end_date { get; set; }
        [JsonProperty("discount_start_date")]
        public object discount_start_date { get; set; }
        [JsonProperty("price")]
        public double price { get; set; }
        [JsonProperty("unit_discount_price")]
        public object unit_discount_price { get; set; }
        [JsonProperty("unit_origin_price")]
        public double unit_origin_price { get; set; }
        /// <summary>
        /// Stays null when the key is absent, while an empty JSON array gives an empty list.
        /// </summary>
        [JsonProperty("volume_prices")]
        public List<VolumePrice> volume_prices { get; set; }
    }
}
