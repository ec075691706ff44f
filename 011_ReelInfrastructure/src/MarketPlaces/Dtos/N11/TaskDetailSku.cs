/*
 * Holds the sale and list prices of a SKU as doubles, with its currency type and stock count.
 * Unlike SkuPrice, these prices can carry fractions.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class TaskDetailSku
    {
        [JsonProperty("salePrice")]
        public double salePrice { get; set; }

        [JsonProperty("listPrice")]
        public double listPrice { get; set; }

        [JsonProperty("currencyType")]
        public string currencyType { get; set; }

        [JsonProperty("stock")]
        public int stock { get; set; }
    }

    
}
