/*
 * Describes one XML mapping with its audit fields, tax number, title, description, source URL,
 * frequency, top element name and field mappings. Fields is not created here, so it is null until
 * set.
 */
using Reel.Entities.Concrete;
using System;
using System.Collections.Generic;

namespace Reel.Entities.Dtos.XmlMappings
{
    public class XmlMappingListDetailDto
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public string TaxNumber { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string XmlUrl { get; set; }
        public int Frequency { get; set; }
        public string Level1ElementName { get; set; }
        public List<XmlMappingDetail> Fields { get; set; }
    }
}
