using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Shopify
{
    /// <summary>
    /// Reply of the client-credentials token call.
    /// </summary>
    public class GetTokenResponse
    {
        [JsonProperty("access_token")]
        public string access_token { get; set; }
    }

    /// <summary>
    /// Reply of the inventory set call; only whether it reads at all is checked.
    /// </summary>
    public class UpdateStockResponse
    {
    }

    /// <summary>
    /// Fulfillment orders of an order, each with the lines it fulfils.
    /// </summary>
    public class FulfillmentOrderDto
    {
        [JsonProperty("fulfillment_orders")]
        public List<FulfillmentOrder> fulfillment_orders { get; set; }
    }

    public class FulfillmentOrder
    {
        [JsonProperty("line_items")]
        public List<FulfillmentOrderLineItem> line_items { get; set; }
    }

    public class FulfillmentOrderLineItem
    {
        [JsonProperty("fulfillment_order_id")]
        public long fulfillment_order_id { get; set; }
    }
}
