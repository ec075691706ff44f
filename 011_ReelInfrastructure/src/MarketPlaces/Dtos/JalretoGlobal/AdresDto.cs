/*
 * Maps an address record whose JSON keys match the property names exactly. Every field is a
 * string, including the ids, the postal code and the phone fields.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal
{
    public class AdresDto
    {
        /// <summary>
        /// Because the ids are strings, a numeric JSON value is read as its text, and string input
        /// keeps any leading zeros.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("UyeID")]
        public string UyeID { get; set; }

        [Newtonsoft.Json.JsonProperty("ID")]
        public string ID { get; set; }

        /// <summary>
        /// AdSoyad is a separate key from Ad and Soyad; the class neither combines nor splits them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("AdSoyad")]
        public string AdSoyad { get; set; }

        [Newtonsoft.Json.JsonProperty("Ad")]
        public string Ad { get; set; }

        [Newtonsoft.Json.JsonProperty("Soyad")]
        public string Soyad { get; set; }

        [Newtonsoft.Json.JsonProperty("UlkeKodu")]
        public string UlkeKodu { get; set; }

        [Newtonsoft.Json.JsonProperty("UlkeAdi")]
        public string UlkeAdi { get; set; }

        [Newtonsoft.Json.JsonProperty("IlAdi")]
        public string IlAdi { get; set; }

        [Newtonsoft.Json.JsonProperty("IlceAdi")]
        public string IlceAdi { get; set; }

        [Newtonsoft.Json.JsonProperty("MahalleAdi")]
        public string MahalleAdi { get; set; }

        [Newtonsoft.Json.JsonProperty("Adres")]
        public string Adres { get; set; }

        /// <summary>
        /// Konum is kept as one string, so no structure inside it is parsed here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Konum")]
        public string Konum { get; set; }

        [Newtonsoft.Json.JsonProperty("PostaKodu")]
        public string PostaKodu { get; set; }

        [Newtonsoft.Json.JsonProperty("Telefon")]
        public string Telefon { get; set; }

        [Newtonsoft.Json.JsonProperty("Faks")]
        public string Faks { get; set; }

        [Newtonsoft.Json.JsonProperty("Cep")]
        public string Cep { get; set; }
    }
}
