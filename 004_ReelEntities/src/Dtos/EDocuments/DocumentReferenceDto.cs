using System;

namespace Reel.Entities.Dtos.EDocuments
{
    /// <summary>
    /// Reference from an e-document to another document (order, despatch, return, sending type).
    /// </summary>
    public class DocumentReferenceDto
    {
        public string ID { get; set; }
        public DateTime IssueDate { get; set; }
        public string DocumentTypeCode { get; set; }
    }
}
