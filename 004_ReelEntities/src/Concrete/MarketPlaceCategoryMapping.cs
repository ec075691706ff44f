/*
 * Pairs a local category code and name with the category id a marketplace uses, for one byte
 * marketplace value.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the MarketPlaceCategoryMappings table (DalleDex.ADO.MarketPlaceCategoryMappings).
    /// </summary>
    public class MarketPlaceCategoryMapping : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public byte Marketplace { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        /// <summary>
        /// A string, so both numeric and text ids fit without conversion. Unset, it is null.
        /// </summary>
        public string ExternalCategoryId { get; set; }
    }
}
