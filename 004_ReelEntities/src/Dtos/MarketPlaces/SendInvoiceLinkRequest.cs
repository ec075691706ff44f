/*
 * Extends MarketPlaceAuth with one invoice link payload property per marketplace type. None is
 * created here, so the ones a caller does not set stay null. The response carries back the link
 * text.
 */
using System.Xml.Serialization;

namespace Reel.Entities.Dtos.MarketPlaces
{
    public class SendInvoiceLinkRequest : MarketPlaceAuth
    {
        public TrendyolSendInvoiceLink Trendyol { get; set; }
        public HepsiBuradaInvoiceLinkParameter Hepsiburada { get; set; }
        public PazaramaInvoiceLink Pazarama { get; set; }
        public CicekSepetiFaturaLink CicekSepeti { get; set; }
    }
    public class SendInvoiceLinkResponse
    {
        public string InvoiceLink { get; set; }
    }
}
