/*
 * Lookup parameters: a document Id together with a TMSDespatchId.
 */
namespace Reel.Entities.Dtos.TMSDespatchDocuments
{
    public class TMSDespatchDocumentGetByIdParameterDto
    {
        public int Id { get; set; }
        public int TMSDespatchId { get; set; }
    }
}
