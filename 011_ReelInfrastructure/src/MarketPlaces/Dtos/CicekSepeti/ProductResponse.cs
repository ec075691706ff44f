/*
 * Wraps a product list together with a totalCount value; the count comes straight from the JSON
 * and is not derived from Products.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.CicekSepeti
{
    public class ProductResponse
    {
        [Newtonsoft.Json.JsonProperty("totalCount")]
        public int TotalCount { get; set; }

        [Newtonsoft.Json.JsonProperty("products")]
        public List<Product> Products { get; set; }
    }
}
