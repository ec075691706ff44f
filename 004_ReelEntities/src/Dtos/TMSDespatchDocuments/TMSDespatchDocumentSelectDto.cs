/*
 * Carries a despatch document's header fields and detail lines; the constructor starts the details
 * as an empty list, so adding to them needs no null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSDespatchDocuments
{
    public class TMSDespatchDocumentSelectDto
    {
        public TMSDespatchDocumentSelectDto()
        {
            TMSDespatchDocumentDetails = new List<TMSDespatchDocumentDetailSelectDto>();
        }
        public int TMSDespatchId { get; set; }
        public DateTime DocumentDate { get; set; }
        /// <summary>
        /// Statu is a raw byte here, not the TMSDespatchDocumentStatus enum the list view uses.
        /// </summary>
        public byte Statu { get; set; }
        public string Description { get; set; }
        public bool IsBlocked { get; set; }
        public string BlockeDescription { get; set; }
        public List<TMSDespatchDocumentDetailSelectDto> TMSDespatchDocumentDetails { get; set; }
    }
}
