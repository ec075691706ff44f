/*
 * Asks for a preview of a document given as bytes, with its FileName, the IsEInvoice flag and a
 * DocumentTemplateTitle.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class SendInvoiceDocumentPreviewRequest : ConnectorAuth
    {
        public string FileName { get; set; }
        public byte[] File { get; set; }
        public bool IsEInvoice { get; set; }
        public string DocumentTemplateTitle { get; set; }
    }
}
