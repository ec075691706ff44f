/*
 * Maps a paged list of unpacked packages. totalCount, limit, offset and pageCount are taken as
 * sent, and items holds the entries of the page.
 */
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    public class UnpackListResponse
    {
        [Newtonsoft.Json.JsonProperty("totalCount")]
        public int totalCount { get; set; }

        [Newtonsoft.Json.JsonProperty("limit")]
        public int limit { get; set; }

        [Newtonsoft.Json.JsonProperty("offset")]
        public int offset { get; set; }

        [Newtonsoft.Json.JsonProperty("pageCount")]
        public int pageCount { get; set; }

        [Newtonsoft.Json.JsonProperty("items")]
        public List<UnpackList> items { get; set; }
    }

    public class UnpackList
    {
        /// <summary>
        /// unpackedDate is a non-nullable DateTime. A missing key leaves DateTime.MinValue, while a
        /// JSON null causes a conversion error because the type cannot hold null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("unpackedDate")]
        public DateTime unpackedDate { get; set; }

        [Newtonsoft.Json.JsonProperty("packageNumber")]
        public string packageNumber { get; set; }

        [Newtonsoft.Json.JsonProperty("barcode")]
        public string barcode { get; set; }
    }
}
