/*
 * As in the price request, only the nested Item carries data: a SKU, an untyped stock value and an
 * optional purchase limit.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    public class UpdateStockRequest
    {
        public class Item
        {
            [Newtonsoft.Json.JsonProperty("hepsiburadaSku")]
            public string hepsiburadaSku { get; set; }

            /// <summary>
            /// availableStock is typed object, so whatever value is assigned, such as an int or a
            /// string, is written as that JSON type.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("availableStock")]
            public object availableStock { get; set; }

            /// <summary>
            /// When this value is null, the key is left out of the JSON entirely rather than
            /// written as null.
            /// </summary>
            [Newtonsoft.Json.JsonProperty("maximumPurchasableQuantity", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
            public int? maximumPurchasableQuantity { get; set; }
        }
    }
}
