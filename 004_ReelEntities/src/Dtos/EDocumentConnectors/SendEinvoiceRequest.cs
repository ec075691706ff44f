/*
 * Sends one document as raw bytes in File under FileName. It is addressed by SenderAlias,
 * ReceiverAlias and ReceiverTaxNumber, and IsEInvoice and IsDirectSend are passed as flags. The
 * response returns the UUID and DocumentNumber.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class SendEinvoiceRequest : ConnectorAuth
    {
        public bool IsEInvoice { get; set; }
        public string FileName { get; set; }
        public string SenderAlias { get; set; }
        public string ReceiverAlias { get; set; }
        public string ReceiverTaxNumber { get; set; }
        public byte[] File { get; set; }
        public bool IsDirectSend { get; set; }
    }
    public class SendEinvoiceResponse
    {
        public string UUID { get; set; }
        public string DocumentNumber { get; set; }
    }
}
