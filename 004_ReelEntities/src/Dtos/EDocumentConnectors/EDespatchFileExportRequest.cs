/*
 * Request and response for exporting one despatch document, chosen by UUID, in the given
 * ExportType and InvoicePositionType. The response can carry XML text, file bytes with their
 * FileExtension, and the UUID they belong to.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class EDespatchFileExportRequest : ConnectorAuth
    {
        public EDocumentTypes EDocumentType { get; set; }
        public EDocumentFileExportTypes ExportType { get; set; }
        public InvoicePositionTypes InvoicePositionType { get; set; }
        public string UUID { get; set; }
        public string TempFilePath { get; set; }
    }
    public class EDespatchFileExportResponse
    {
        public string XMLData { get; set; }
        public byte[] FileContent { get; set; }
        public string FileExtension { get; set; }
        public string UUID { get; set; }
    }
}
