/*
 * Holds an items list, where each item pairs a stock code with a quantity.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.CicekSepeti
{
    public class ProductUpdateResult
    {
        [Newtonsoft.Json.JsonProperty("items")]
        public List<Item> Items { get; set; }
    }

    public class Item
    {
        [Newtonsoft.Json.JsonProperty("stockCode")]
        public string StockCode { get; set; }

        /// <summary>
        /// This key is "StockQuantity" with a capital S. Newtonsoft writes that exact key, and when
        /// reading it also matches other casings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("StockQuantity")]
        public int StockQuantity { get; set; }
    }


}
