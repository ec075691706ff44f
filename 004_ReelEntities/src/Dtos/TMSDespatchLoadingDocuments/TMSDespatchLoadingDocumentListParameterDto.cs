/*
 * Carries the start and end dates that bound a loading document list.
 */
using System;


namespace Reel.Entities.Dtos.TMSDespatchLoadingDocuments
{
    public class TMSDespatchLoadingDocumentListParameterDto
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
