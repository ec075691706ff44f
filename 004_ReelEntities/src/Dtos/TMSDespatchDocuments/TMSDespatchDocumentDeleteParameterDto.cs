/*
 * Inputs for deleting a despatch document: the acting user, the document id and a list of detail
 * ids.
 */
using System.Collections.Generic;

namespace Reel.Entities.Dtos.TMSDespatchDocuments
{
    public class TMSDespatchDocumentDeleteParameterDto
    {
        public int CreatedBy { get; set; }
        public int TMSDespatchDocumentId { get; set; }
        /// <summary>
        /// No constructor creates this list, so it is null unless the caller assigns it.
        /// </summary>
        public List<int> TMSDespatchDocumentDetails { get; set; }
    }
}
