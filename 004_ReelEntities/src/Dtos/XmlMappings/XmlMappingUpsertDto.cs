/*
 * Carries everything needed to save one XML mapping: the select DTO's fields plus DeletedBy and
 * DeletedDate, both nullable. Fields is not created here, so a caller must assign a list before
 * adding to it.
 */
using Reel.Entities.Concrete;
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.XmlMappings
{
    public class XmlMappingUpsertDto
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string TaxNumber { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string XmlUrl { get; set; }
        public int Frequency { get; set; }
        public string Level1ElementName { get; set; }
        public List<XmlMappingDetail> Fields { get; set; }

    }
}
