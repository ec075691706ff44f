/*
 * Maps a record that carries the same address keys as AdresDto plus an integer FaturaTip, Unvan,
 * three Vergi fields and eposta. The two classes share no base type, so a key added to one is not
 * seen by the other.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal
{
    public class FaturaDto
    {
        /// <summary>
        /// FaturaTip is the only integer field here. A missing key leaves 0, and a JSON string that
        /// is not a number fails conversion.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("FaturaTip")]
        public int FaturaTip { get; set; }

        [Newtonsoft.Json.JsonProperty("UyeID")]
        public string UyeID { get; set; }

        [Newtonsoft.Json.JsonProperty("ID")]
        public string ID { get; set; }

        [Newtonsoft.Json.JsonProperty("Unvan")]
        public string Unvan { get; set; }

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

        [Newtonsoft.Json.JsonProperty("VergiEtiket")]
        public string VergiEtiket { get; set; }

        [Newtonsoft.Json.JsonProperty("VergiDairesi")]
        public string VergiDairesi { get; set; }

        /// <summary>
        /// VergiNumarasi is held as text, so its digits keep any leading zeros.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("VergiNumarasi")]
        public string VergiNumarasi { get; set; }

        /// <summary>
        /// eposta is the only lower-case key in the class and matches the JSON key exactly as
        /// written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("eposta")]
        public string eposta { get; set; }
    }
}
