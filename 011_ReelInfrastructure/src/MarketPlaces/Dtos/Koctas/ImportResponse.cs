/*
 * Holds only the integer import_id read from JSON, the same key that ImportDetailReponse carries.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    public class ImportResponse
    {
        [JsonProperty("import_id")]
        public int import_id { get; set; }
    }
}
