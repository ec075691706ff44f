/*
 * One page of account statement rows under the content key, with its own paging fields declared
 * directly instead of inherited from BaseResponseDto.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class GetCurrentAccountStatementReponse
    {
        [JsonProperty("page")]
        public int page { get; set; }

        [JsonProperty("size")]
        public int size { get; set; }

        [JsonProperty("totalPages")]
        public int totalPages { get; set; }

        [JsonProperty("totalElements")]
        public int totalElements { get; set; }

        [JsonProperty("content")]
        public List<CurrentAccountStatement> content { get; set; }
    }
}
