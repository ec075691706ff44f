namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    /// <summary>
    /// One order line of the order list; only its order number is read.
    /// </summary>
    public class OrderList
    {
        [Newtonsoft.Json.JsonProperty("orderNumber")]
        public string OrderNumber { get; set; }
    }
}
