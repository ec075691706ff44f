/*
 * Carries a loading document to be saved, with the acting user and its lines, and reuses the
 * select DTO as the shape of each line.
 */
using Reel.Entities.Concrete;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;


namespace Reel.Entities.Dtos.TMSDespatchLoadingDocuments
{
    public class TMSDespatchLoadingDocumentUpsertDto
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public int TMSDespatchId { get; set; }
        public byte Statu { get; set; }
        public string Description { get; set; }
        public DateTime DocumentDate { get; set; }
          /// <summary>
          /// No constructor fills this list, so it is null unless the sender sets it.
          /// </summary>
          public List<TMSDespatchLoadingDocumentDetailSelectDto> TMSDespatchLoadingDocumentDetails { get; set; }
    }
}
