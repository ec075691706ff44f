using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// Offer list page: one page of the shop's offers and the total count.
    /// </summary>
    public class Product
    {
        [JsonProperty("offers")]
        public List<Offer> offers { get; set; }
        [JsonProperty("total_count")]
        public int total_count { get; set; }
    }
}
