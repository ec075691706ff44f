/*
 * Maps one category attribute definition to a marketplace's attribute code and records whether
 * that attribute is required.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceAttributeMappings table (DalleDex.ADO.MarketPlaceAttributeMappings).
    /// </summary>
    public class MarketPlaceAttributeMapping : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// A byte, so marketplace values run from 0 to 255. The value set is not defined in this
        /// class.
        /// </summary>
        public byte Marketplace { get; set; }
        public int CategoryAttributeDefinitionId { get; set; }
        public string ExternalAttributeCode { get; set; }
        /// <summary>
        /// A bool defaults to false, so a mapping created without setting it counts as not
        /// required.
        /// </summary>
        public bool Required { get; set; }
    }
}
