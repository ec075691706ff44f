namespace Reel.Infrastructure.MarketPlaces.Dtos.HepsiBurada
{
    /// <summary>
    /// Total price of a package line or of a line's discount.
    /// </summary>
    public class TotalPrice
    {
        [Newtonsoft.Json.JsonProperty("amount")]
        public decimal Amount { get; set; }
    }
}
