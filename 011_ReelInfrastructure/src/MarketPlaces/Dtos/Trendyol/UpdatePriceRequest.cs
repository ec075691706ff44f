using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    /// <summary>
    /// Ürün fiyatı gönderimi
    /// </summary>
    public class UpdatePriceRequest
    {
        /// <summary>
        /// One product's prices, matched by barcode; the C# property names match the JSON keys
        /// exactly.
        /// </summary>
        public class Item
        {
            /// <summary>
            /// Ürün Barkod Bilgisi
            /// </summary>
            [JsonProperty("barcode")]
            public string barcode { get; set; }
            /// <summary>
            /// Satış fiyatı
            /// </summary>
            [JsonProperty("salePrice")]
            public double salePrice { get; set; }
            /// <summary>
            /// Liste fiyatı
            /// </summary>
            [JsonProperty("listPrice")]
            public double listPrice { get; set; }
        }
        /// <summary>
        /// The actual request envelope: the items list is sent under the key "items". The
        /// lower-case class name differs from the inner Item type only by case and plural.
        /// </summary>
        public class items
        {
            /// <summary>
            /// Ürünler
            /// </summary>
            [JsonProperty("items")]
            public List <Item> Items { get; set; }
        }
    }


}
