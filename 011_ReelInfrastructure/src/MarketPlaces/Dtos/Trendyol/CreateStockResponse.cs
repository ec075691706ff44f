/*
 * Reply to a stock request, holding only the batch request id it returns.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class CreateStockResponse
    {
        public string batchRequestId { get; set; }
    }
}
