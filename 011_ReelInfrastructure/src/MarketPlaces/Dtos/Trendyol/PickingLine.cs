/*
 * Pairs a long line id with an integer quantity.
 */
namespace Reel.Infrastructure.MarketPlaces.Dtos.Trendyol
{
    public class PickingLine
    {
        public long LineId { get; set; }
        public int Quantity { get; set; }

    }
}
