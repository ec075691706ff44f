/*
 * Identifies one detail line of a despatch document to delete, with the acting user.
 */
namespace Reel.Entities.Dtos.TMSDespatchLoadingDocuments
{
    public class TMSDespatchLoadingDocumentLineDeleteParameterDto
    {
        public int CreatedBy { get; set; }
        public int TMSDespatchDocumentId { get; set; }
        public int TMSDespatchDocumentDetailId { get; set; }
    }
}
