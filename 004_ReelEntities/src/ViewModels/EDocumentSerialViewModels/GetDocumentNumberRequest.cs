/*
 * Carries the three inputs of a document-number request: the e-document type, a year and a serial
 * number string.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.ViewModels.EDocumentSerialViewModels
{
    public class GetDocumentNumberRequest
    {
        public EDocumentTypes EDocumentType { get; set; }
        public int Year { get; set; }
        public string SerialNumber { get; set; }
    }
}
