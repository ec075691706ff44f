/*
 * Asks the connector for a document ID from EDocumentType, Year, SerialNumber and the IsDirectSend
 * flag. The response returns that ID as a string.
 */
using Reel.Entities.Enums;

namespace Reel.Entities.Dtos.EDocumentConnectors
{
    public class EDocumentIDNumberRequest : ConnectorAuth
    {
        public EDocumentTypes EDocumentType { get; set; }
        public bool IsDirectSend { get; set; }
        public int Year { get; set; }
        public string SerialNumber { get; set; }
    }
    public class EDocumentIDNumberResponse
    {
        public string EDocumentID { get; set; }
    }
}
