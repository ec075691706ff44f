using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// An order line and the quantity the shipment carries.
    /// </summary>
    public class ShipmentLine
    {
        [JsonProperty("order_line_id")]
        public string order_line_id { get; set; }
        [JsonProperty("quantity")]
        public int quantity { get; set; }
    }
}
