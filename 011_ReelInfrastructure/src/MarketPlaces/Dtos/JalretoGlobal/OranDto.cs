/*
 * Declares the same three double fields and JSON keys as KDVDto, so either class reads the same
 * JSON in the same way.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.JalretoGlobal
{
    public class OranDto
    {
        [Newtonsoft.Json.JsonProperty("KdvHaricFiyat")]
        public double KdvHaricFiyat { get; set; }

        [Newtonsoft.Json.JsonProperty("KdvFiyat")]
        public double KdvFiyat { get; set; }

        [Newtonsoft.Json.JsonProperty("KdvDahilFiyat")]
        public double KdvDahilFiyat { get; set; }
    }
}
