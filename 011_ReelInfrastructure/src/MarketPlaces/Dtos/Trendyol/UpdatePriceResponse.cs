using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    /// <summary>
    /// Ürün Fiyatı Güncelleme Yanıtı
    /// </summary>
    public class UpdatePriceResponse
    {
        /// <summary>
        /// İstek Numarası
        /// </summary>
        [JsonProperty("batchRequestId")]
        public string batchRequestId { get; set; }
    }
}
