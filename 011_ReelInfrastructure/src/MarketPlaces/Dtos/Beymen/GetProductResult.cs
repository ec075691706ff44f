/*
 * One page of a paged product listing: a list of ProductList items plus page, itemsPerPage,
 * pageCount and total counters, each bound by attribute to the JSON key of the same name.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Beymen
{
    public class GetProductResult
    {
        [JsonProperty("items")]
        public List<ProductList> items { get; set; }

        [JsonProperty("page")]
        public int page { get; set; }

        [JsonProperty("itemsPerPage")]
        public int itemsPerPage { get; set; }

        [JsonProperty("pageCount")]
        public int pageCount { get; set; }

        [JsonProperty("total")]
        public int total { get; set; }
    }
}
