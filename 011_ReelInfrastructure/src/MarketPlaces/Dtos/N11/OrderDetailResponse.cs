/*
 * Pairs Result, which resolves to this namespace's Result class, with an Order taken from
 * N11OrderListResponse through using static.
 */
using System.Xml.Serialization;
using static Reel.Infrastructure.MarketPlaces.Dtos.N11.N11OrderListResponse;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class OrderDetailResponse
    {
        public Result Result { get; set; }

        public Order OrderDetail { get; set; }
    }
}
