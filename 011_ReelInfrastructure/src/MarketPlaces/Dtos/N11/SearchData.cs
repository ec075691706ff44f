/*
 * Mirrors N11OrderListRequest.SearchData outside the nested layout. Most fields are object so any
 * value or null fits, while Period here is this namespace's Period with string dates.
 */
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class SearchData
    {
        public object ProductId { get; set; }

        public object Status { get; set; }

        public object BuyerName { get; set; }

        public object OrderNumber { get; set; }

        public object ProductSellerCode { get; set; }

        public object Recipient { get; set; }

        public object SameDayDelivery { get; set; }

        public Period Period { get; set; }

        public bool SortForUpdateDate { get; set; }

        public string UpdateDateSortOrder { get; set; }
    }
}
