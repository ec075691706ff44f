/*
 * Order-level totals: three double amounts, an int KKK, a double Toplam and an int
 * KargoTahsilEdilecekTutar, plus KDV, which is routed through KdvFlexibleConverter.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal {
    public class ToplamDto {
        [JsonProperty("KdvHaricFiyat")]
        public double KdvHaricFiyat { get; set; }

        [JsonProperty("KdvFiyat")]
        public double KdvFiyat { get; set; }

        [JsonProperty("KdvDahilFiyat")]
        public double KdvDahilFiyat { get; set; }

        /// <summary>
        /// The converter lets KDV arrive either as an array, keyed 1, 2 and so on, or as a
        /// number-keyed object.
        /// </summary>
        [JsonProperty("KDV")]
        [JsonConverter(typeof(KdvFlexibleConverter))]
        public Dictionary<int, KDVDto> KDV { get; set; }

        [JsonProperty("KKK")]
        public int KKK { get; set; }

        [JsonProperty("Toplam")]
        public double Toplam { get; set; }

        [JsonProperty("KargoTahsilEdilecekTutar")]
        public int KargoTahsilEdilecekTutar { get; set; }
    }
}
