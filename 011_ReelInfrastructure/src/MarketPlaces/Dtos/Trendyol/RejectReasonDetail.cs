/*
 * Holds a reject reason and its detail text, using the property names as keys.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class RejectReasonDetail
    {
        public string rejectReason { get; set; }
        public string rejectReasonDetail { get; set; }
    }
}
