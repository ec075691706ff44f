/*
 * Holds the marketplace order found for an invoice: package, order and line ids, plus its
 * marketplace type.
 */
using Reel.Entities.Enums;

namespace MarketPlaceInvoiceLink.Dto
{
    public class MarketPlaceOrder
    {
        public string PackageId { get; set; }
        public string OrderNumber { get; set; }
        public string PackageLineId { get; set; }
        public MarketPlaceTypes MarketPlaceType { get; set; }
    }
}
