using System;

namespace Reel.Infrastructure.MarketPlaces.Dtos.CicekSepeti
{
    /// <summary>
    /// Body of the order query. The filters are nullable so that a filter left unset is left
    /// out of the body (the service serializes with NullValueHandling.Ignore).
    /// </summary>
    public class OrderParametre
    {
        public int pageSize { get; set; }
        public int page { get; set; }
        public string orderNo { get; set; }
        public DateTime? startDate { get; set; }
        public DateTime? endDate { get; set; }
        public int? statusId { get; set; }
    }
}
