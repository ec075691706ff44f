/*
 * Request and response for exporting one e-invoice, chosen by UUID, in the given ExportType and
 * InvoicePositionType. The response can carry XML text, file bytes with their FileExtension, and
 * the UUID; it has the same shape as the despatch export pair.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class EinvoiceFileExportRequest : ConnectorAuth
    {
        public EDocumentTypes EDocumentType { get; set; }
        public EDocumentFileExportTypes ExportType { get; set; }
        public InvoicePositionTypes InvoicePositionType { get; set; }
        public string UUID { get; set; }
        public string TempFilePath { get; set; }
    }
    public class EinvoiceFileExportResponse
    {
        public string XMLData { get; set; }
        public byte[] FileContent { get; set; }
        public string FileExtension { get; set; }
        public string UUID { get; set; }
    }
}
