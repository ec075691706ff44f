using System.Collections.Generic;
using Newtonsoft.Json;

namespace Reel.Infrastructure.MarketPlaces.Dtos.Koctas
{
    /// <summary>
    /// Body of the shipment split call.
    /// </summary>
    public class OrderSplit
    {
        [JsonProperty("shipments")]
        public List<Shipment> shipments { get; set; }
    }
}
