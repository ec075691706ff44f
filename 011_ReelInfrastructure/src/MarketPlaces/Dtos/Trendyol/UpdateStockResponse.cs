using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    /// <summary>
    /// Ürün Adedi Güncelleme Yanıtı
    /// </summary>
    public class UpdateStockResponse
    {
        /// <summary>
        /// İstek No
        /// </summary>
        [JsonProperty("batchRequestId")]
        public string batchRequestId { get; set; }
    }
}
