/*
 * Holds the paging fields shared by list responses; GetOrdersReponse derives from it and adds the
 * page's orders.
 */
using Newtonsoft.Json;


namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class BaseResponseDto
    {
        [JsonProperty("page")]
        public int Page { get; set; }

        [JsonProperty("size")]
        public int Size { get; set; }

        [JsonProperty("totalPages")]
        public int TotalPages { get; set; }

        [JsonProperty("totalElements")]
        public int TotalElements { get; set; }
    }
}
