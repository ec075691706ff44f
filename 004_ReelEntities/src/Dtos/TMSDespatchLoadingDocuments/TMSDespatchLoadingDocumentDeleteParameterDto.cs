/*
 * Names a loading document and the detail ids to delete with the acting user; the id list stays
 * null unless the sender sets it.
 */
using System.Collections.Generic;


namespace Reel.Entities.Dtos.TMSDespatchLoadingDocuments
{
    public class TMSDespatchLoadingDocumentDeleteParameterDto
    {
        public int CreatedBy { get; set; }
        public int TMSDespatchLoadingDocumentId { get; set; }
        public List<int> TMSDespatchLoadingDocumentDetails { get; set; }
    }
}
