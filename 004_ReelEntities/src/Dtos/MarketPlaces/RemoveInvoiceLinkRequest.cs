/*
 * Adds a TrendyolRemoveInvoiceLink payload to the inherited MarketPlaceAuth data for an invoice
 * link removal call.
 */
using System.Xml.Serialization;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class RemoveInvoiceLinkRequest : MarketPlaceAuth
    {
        public TrendyolRemoveInvoiceLink Trendyol { get; set; }
    }
}
