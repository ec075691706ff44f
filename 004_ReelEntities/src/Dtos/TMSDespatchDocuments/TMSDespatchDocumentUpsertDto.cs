/*
 * Holds a despatch document's input fields, including Id and CreatedBy, and reuses
 * TMSDespatchDocumentDetailSelectDto for its lines; with no constructor,
 * TMSDespatchDocumentDetails stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Reel.Entities.Dtos.TMSDespatchDocuments
{
    public class TMSDespatchDocumentUpsertDto
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public int TMSDespatchId { get; set; }
        public byte Statu { get; set; }
        public string Description { get; set; }
        public DateTime DocumentDate { get; set; }

        public bool CheckFileContent { get; set; }
        public bool WithoutPapers { get; set; }

        public List<TMSDespatchDocumentDetailSelectDto> TMSDespatchDocumentDetails { get; set; }
    }
}
