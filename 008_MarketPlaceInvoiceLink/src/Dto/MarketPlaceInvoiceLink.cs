/*
 * Describes one stored invoice link: record id, target marketplace, order and package numbers, and
 * the URL of the invoice file.
 */
using Reel.Entities.Enums;

namespace MarketPlaceInvoiceLink.Dto
{
    public class MarketPlaceInvoiceLink
    {
        public int Id { get; set; }
        public MarketPlaceTypes MarketPlace { get; set; }
        public string OrderNumber { get; set; }
        public string PackageNumber { get; set; }
        public string HttpPath { get; set; }
    }
}
