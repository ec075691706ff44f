namespace Reel.Infrastructure.MarketPlaces.Dtos.PTTAVM
{
    /// <summary>
    /// Reply of the stock update call: the id to follow the batch with.
    /// </summary>
    public class UpdateStockResponse
    {
        public string trackingId { get; set; }
    }
}
