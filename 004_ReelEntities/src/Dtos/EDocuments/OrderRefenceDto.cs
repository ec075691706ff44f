/*
 * Refers to an order by ID, SalesOrderID, IssueDate and OrderTypeCode, with an optional
 * DocumentReferenceDto.
 */
using System;

namespace Reel.Entities.Dtos.EDocuments
{
    public class OrderRefenceDto
    {
        public string ID { get; set; }
        public string SalesOrderID { get; set; }
        public DateTime IssueDate { get; set; }
        public string OrderTypeCode { get; set; }
        public DocumentReferenceDto DocumentReference { get; set; }
    }
}
