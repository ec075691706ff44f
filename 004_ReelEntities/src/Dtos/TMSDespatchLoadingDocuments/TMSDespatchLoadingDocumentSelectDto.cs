/*
 * Holds a loading document as read back for a despatch: its date, its status byte, a description,
 * a block flag with its reason, and its detail lines.
 */
using Reel.Entities.Concrete;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;


namespace Reel.Entities.Dtos.TMSDespatchLoadingDocuments
{
    public class TMSDespatchLoadingDocumentSelectDto
    {
        public TMSDespatchLoadingDocumentSelectDto()
        {
            // Starts empty, so a document with no lines gives an empty list rather than null.
            TMSDespatchLoadingDocumentDetails= new System.Collections.Generic.List<TMSDespatchLoadingDocumentDetailSelectDto>();
        }
        public int TMSDespatchId { get; set; }
        public DateTime DocumentDate { get; set; }
        public byte Statu { get; set; }
        public string Description { get; set; }
        public bool IsBlocked { get; set; }
        public string BlockeDescription { get; set; }
        public List<TMSDespatchLoadingDocumentDetailSelectDto> TMSDespatchLoadingDocumentDetails { get; set; }
    }
}
