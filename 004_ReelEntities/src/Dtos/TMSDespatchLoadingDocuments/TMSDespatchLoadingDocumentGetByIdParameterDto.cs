/*
 * Looks up one loading document by its id and its despatch id.
 */
namespace Reel.Entities.Dtos.TMSDespatchLoadingDocuments
{
    public class TMSDespatchLoadingDocumentGetByIdParameterDto
    {
        public int Id { get; set; }
        public int TMSDespatchId { get; set; }
    }
}
