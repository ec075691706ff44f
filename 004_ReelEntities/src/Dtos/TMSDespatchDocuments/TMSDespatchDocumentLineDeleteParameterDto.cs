/*
 * Inputs naming one despatch document, one of its detail rows and the acting user (CreatedBy).
 */
namespace Reel.Entities.Dtos.TMSDespatchDocuments
{
    public class TMSDespatchDocumentLineDeleteParameterDto
    {
        public int CreatedBy { get; set; }
        public int TMSDespatchDocumentId { get; set; }
        public int TMSDespatchDocumentDetailId { get; set; }
    }
}
