/*
 * Product record for the Beymen listing: identifying codes (barcode, modelCode, stockCode) as
 * strings, nested Size, Brand, Category, Gender and PlatformColor objects, and a list of images.
 * Nested objects stay null when their key is absent.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Beymen
{
    public class Product
    {
        [JsonProperty("id")]
        public string id { get; set; }

        [JsonProperty("name")]
        public string name { get; set; }

        [JsonProperty("barcode")]
        public string barcode { get; set; }

        [JsonProperty("modelCode")]
        public string modelCode { get; set; }

        [JsonProperty("stockCode")]
        public string stockCode { get; set; }

        /// <summary>
        /// color is a plain string, separate from both the platformColor object and
        /// merchantColorCode.
        /// </summary>
        [JsonProperty("color")]
        public string color { get; set; }

        [JsonProperty("size")]
        public Size size { get; set; }

        [JsonProperty("brand")]
        public Brand brand { get; set; }

        [JsonProperty("category")]
        public Category category { get; set; }

        [JsonProperty("merchantColorCode")]
        public string merchantColorCode { get; set; }

        [JsonProperty("description")]
        public string description { get; set; }

        [JsonProperty("gender")]
        public Gender gender { get; set; }

        [JsonProperty("platformColor")]
        public PlatformColor platformColor { get; set; }

        /// <summary>
        /// images is a list of plain strings; the Image type with ids and paths is not used here.
        /// </summary>
        [JsonProperty("images")]
        public List<string> images { get; set; }
    }
}
