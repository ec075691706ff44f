/*
 * Holds one page of results from JSON: a content list plus paging data, namely the page number,
 * size, element counts and total pages, along with first, last and empty flags.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class Skus
    {
        [JsonProperty("content")]
        public List<Content> content { get; set; }

        [JsonProperty("pageable")]
        public Pageable pageable { get; set; }

        /// <summary>
        /// first and last mark the page's position in the sequence, so paging can stop without
        /// comparing number to totalPages.
        /// </summary>
        [JsonProperty("last")]
        public bool last { get; set; }

        [JsonProperty("totalElements")]
        public int totalElements { get; set; }

        [JsonProperty("totalPages")]
        public int totalPages { get; set; }

        /// <summary>
        /// Typed as object, so the shape of sort is not fixed by this class.
        /// </summary>
        [JsonProperty("sort")]
        public object sort { get; set; }

        [JsonProperty("first")]
        public bool first { get; set; }

        [JsonProperty("number")]
        public int number { get; set; }

        [JsonProperty("numberOfElements")]
        public int numberOfElements { get; set; }

        [JsonProperty("size")]
        public int size { get; set; }

        /// <summary>
        /// Reads as false when the key is absent, the same as for first and last.
        /// </summary>
        [JsonProperty("empty")]
        public bool empty { get; set; }
    }

    
}
