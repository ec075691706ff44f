namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    /// <summary>
    /// One line of a package; only its order number is read.
    /// </summary>
    public class Item
    {
        [Newtonsoft.Json.JsonProperty("orderNumber")]
        public string orderNumber { get; set; }
    }
}
