/*
 * Requests the HTML rendering of an incoming invoice by its ETTN, with an IsRead flag. The
 * response returns the HTML string.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class IncomingInvoiceHtmlRequest : ConnectorAuth
    {
        public string ETTN { get; set; }
        public bool IsRead { get; set; }
    }
    public class IncomingInvoiceHtmlResponse
    {
        public string HTML { get; set; }
    }
}
