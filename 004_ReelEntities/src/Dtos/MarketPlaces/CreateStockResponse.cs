/*
 * Result of a stock creation call, holding a success flag, code, version, a message of any shape
 * and a tracking id inside data.
 */
namespace Reel.Entities.Dtos.MarketPlaces
{
    public class CreateStockResponse
    {
        public bool success { get; set; }
        public int code { get; set; }
        public int version { get; set; }
        public object message { get; set; }
        public Tracking data { get; set; }
    }

    public class Tracking
    {
        public string trackingId { get; set; }
    }

}
