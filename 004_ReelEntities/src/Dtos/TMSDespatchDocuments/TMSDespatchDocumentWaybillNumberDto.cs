/*
 * Pairs a despatch document and one of its detail rows with that row's DocumentReferenceNumber.
 */
namespace Reel.Entities.Dtos.TMSDespatchDocuments
{
    public class TMSDespatchDocumentWaybillNumberDto
    {
        public int TMSDespatchDocumentDetailId { get; set; }
        public int TMSDespatchDocumentId { get; set; }
        public string DocumentReferenceNumber { get; set; }
    }
}
