/*
 * Uses Auth from N11OrderListRequest through using static. SearchData and PagingData resolve to
 * this namespace's classes of those names, which are found before the import.
 */
using System.Xml.Serialization;
using static Reel.Infrastructure.MarketPlaces.Dtos.N11.N11OrderListRequest;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class OrderListRequest
    {
        public Auth Auth { get; set; }

        public SearchData SearchData { get; set; }

        public PagingData PagingData { get; set; }
    }
}
