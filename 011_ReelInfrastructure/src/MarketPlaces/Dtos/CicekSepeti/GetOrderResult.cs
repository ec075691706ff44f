/*
 * Carries an order-list count, a page count, the order entries and an untyped warning value, each
 * bound to the JSON key spelled like its property.
 */
using System.Collections.Generic;

namespace Reel.Infrastructure.MarketPlaces.Dtos.CicekSepeti
{
    public class GetOrderResult
    {
        public int orderListCount { get; set; }
        public int pageCount { get; set; }
        public List<SupplierOrderListWithBranch> supplierOrderListWithBranch { get; set; }
        public object warningMessage { get; set; }
    }
}
