/*
 * An image record with an integer id, thumbnail and original path strings, and an isImageRevised
 * flag that reads as false when the key is absent.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Beymen
{
    public class Image
    {
        [JsonProperty("id")]
        public int id { get; set; }

        [JsonProperty("thumbnailPath")]
        public string thumbnailPath { get; set; }

        [JsonProperty("originalPath")]
        public string originalPath { get; set; }

        [JsonProperty("isImageRevised")]
        public bool isImageRevised { get; set; }
    }
}
