/*
 * Carries the list and sale prices of one stock code with its quantity and currency type as JSON.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class SkuPrice
    {
        [JsonProperty("stockCode")]
        public string stockCode { get; set; }
        /// <summary>
        /// listPrice and salePrice are ints, so they hold whole amounts only, while TaskDetailSku
        /// keeps its prices as double.
        /// </summary>
        [JsonProperty("listPrice")]
        public int listPrice { get; set; }
        [JsonProperty("salePrice")]
        public int salePrice { get; set; }
        [JsonProperty("quantity")]
        public int quantity { get; set; }
        [JsonProperty("currencyType")]
        public string currencyType { get; set; }
    }

    
}
