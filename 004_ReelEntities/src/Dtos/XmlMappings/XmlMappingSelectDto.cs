/*
 * Has the same fields as the list detail DTO plus IsActive, describing one XML mapping with its
 * field mappings. Fields starts null because no constructor creates it.
 */
using Reel.Entities.Concrete;
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.XmlMappings
{
    public class XmlMappingSelectDto
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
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
