/*
 * An XSLT attachment with its ID, issue date and the stylesheet as a base64 string.
 */
using System;

namespace Reel.Entities.Dtos.EDocuments
{
    public class XsltAttachmentDto
    {
        public string ID { get; set; }
        public DateTime IssueDate { get; set; }
        public string XsltBase64 { get; set; }
    }
}
