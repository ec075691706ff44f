using Reel.Entities.Enums;

namespace Reel.Infrastructure.EDocumentConnectors.Dtos.Mikro
{
    /// <summary>
    /// One invoice's UBL-TR download: the session, the invoice's UUID, its position (incoming,
    /// outgoing or draft) and the folder the zip is unpacked in.
    /// </summary>
    public class DownloadInvoiceUBLRequest
    {
        public string SessionId { get; set; }
        public string UUID { get; set; }
        public InvoicePositionTypes InvoicePositionType { get; set; }
        public string TempFilePath { get; set; }
    }
}
