/*
 * Carries a Result, a PagingData and a list of OrderInfo, all classes of this namespace, with no
 * attributes, so element names would be the property names.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Reel.Infrastructure.MarketPlaces.Dtos.N11
{
    public class OrderListResponse
    {
        public Result Result { get; set; }

        public PagingData PagingData { get; set; }

        public List<OrderInfo> Orders { get; set; }

    }
}
