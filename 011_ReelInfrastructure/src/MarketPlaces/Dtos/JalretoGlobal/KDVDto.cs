/*
 * Holds three double amounts under the KdvHaricFiyat, KdvFiyat and KdvDahilFiyat keys. No relation
 * among them is computed or checked here.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal
{
    public class KDVDto
    {
        [Newtonsoft.Json.JsonProperty("KdvHaricFiyat")]
        public double KdvHaricFiyat { get; set; }

        [Newtonsoft.Json.JsonProperty("KdvFiyat")]
        public double KdvFiyat { get; set; }

        [Newtonsoft.Json.JsonProperty("KdvDahilFiyat")]
        public double KdvDahilFiyat { get; set; }
    }
}
