using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    /// <summary>
    /// Ürün adedi gönderimi
    /// </summary>
    public class UpdateStockRequest
    {
        /// <summary>
        /// One product's stock count, matched by barcode.
        /// </summary>
        public class Item
        {
            /// <summary>
            /// Ürün Barkod Bilgisi
            /// </summary>
            [JsonProperty("barcode")]
            public string barcode { get; set; }
            /// <summary>
            /// Ürün Adedi
            /// </summary>
            [JsonProperty("quantity")]
            public int quantity { get; set; }
        }
        /// <summary>
        /// Request envelope for stock updates, shaped like the price envelope with an "items" list.
        /// </summary>
        public class items
        {
            [JsonProperty("items")]
            public List<Item> Items { get; set; }
        }
    }


}
