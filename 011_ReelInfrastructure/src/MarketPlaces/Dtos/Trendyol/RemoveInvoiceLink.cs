/*
 * Request body with service source, channel and customer ids; the service source and customer ids
 * are long, while the channel id is an int.
 */
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class RemoveInvoiceLink
    {
        [JsonProperty("serviceSourceId")]
        public long ServiceSourceId { get; set; }

        [JsonProperty("channelId")]
        public int ChannelId { get; set; }

        [JsonProperty("customerId")]
        public long CustomerId { get; set; }
    }
}
