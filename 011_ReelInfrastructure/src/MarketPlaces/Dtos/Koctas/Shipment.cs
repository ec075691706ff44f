using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// One shipment of an order with the lines it carries.
    /// </summary>
    public class Shipment
    {
        [JsonProperty("order_id")]
        public string order_id { get; set; }
        [JsonProperty("shipment_lines")]
        public List<ShipmentLine> shipment_lines { get; set; }
    }
}
