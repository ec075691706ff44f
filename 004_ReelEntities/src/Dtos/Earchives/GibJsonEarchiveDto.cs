/*
 * JSON shape of an e-archive invoice row, with lowercase string fields.
 */
namespace Reel.Entities.Dtos.Earchives
{
    using Newtonsoft.Json;

    public class GibJsonEarchiveDto
    {
        public string vkntckn { get; set; }

        public string avkntckn { get; set; }

        public string senaryo { get; set; }

        public string tip { get; set; }

        public string tarih { get; set; }

        public string no { get; set; }

        public string ettn { get; set; }

        public string parabirimi { get; set; }

        public string malhizmettoplam { get; set; }

        /// <summary>
        /// JsonProperty maps the JSON keys kdvmatrah(20) and hesaplanankdv(20) onto these
        /// properties. Those keys contain parentheses and cannot be C# names. Json.NET applies the
        /// mapping both when reading and when writing.
        /// </summary>
        [JsonProperty("kdvmatrah(20)")]
        public string kdvmatrah20 { get; set; }

        [JsonProperty("hesaplanankdv(20)")]
        public string hesaplanankdv20 { get; set; }

        public string vergidahil { get; set; }

        public string odenecek { get; set; }
    }
}
