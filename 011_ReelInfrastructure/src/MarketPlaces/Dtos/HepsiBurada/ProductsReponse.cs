/*
 * Maps a paged product-list response. The envelope fields report status and paging, and Data holds
 * the entries of the page. Every key is mapped through JsonProperty, so the PascalCase property
 * names do not affect the JSON keys.
 */
using System;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    public class ProductsReponse
    {
        [Newtonsoft.Json.JsonProperty("success")]
        public bool Success { get; set; }

        [Newtonsoft.Json.JsonProperty("code")]
        public int Code { get; set; }

        [Newtonsoft.Json.JsonProperty("version")]
        public int Version { get; set; }

        /// <summary>
        /// Message is typed object, so it may hold a string, a JToken or null, depending on what
        /// the JSON carries.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("message")]
        public object Message { get; set; }

        [Newtonsoft.Json.JsonProperty("totalElements")]
        public int TotalElements { get; set; }

        [Newtonsoft.Json.JsonProperty("totalPages")]
        public int TotalPages { get; set; }

        /// <summary>
        /// Number, TotalPages, First and Last are copied as sent. The class computes no paging
        /// itself, so any loop over pages has to rely on these values.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("number")]
        public int Number { get; set; }

        [Newtonsoft.Json.JsonProperty("numberOfElements")]
        public int NumberOfElements { get; set; }

        [Newtonsoft.Json.JsonProperty("first")]
        public bool First { get; set; }

        [Newtonsoft.Json.JsonProperty("last")]
        public bool Last { get; set; }

        [Newtonsoft.Json.JsonProperty("data")]
        public List<Products> Data { get; set; }
    }
}
