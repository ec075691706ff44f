/*
 * Stores one product of a fuel company, linked back to that company only through the FuelCompanyId
 * integer.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the FuelCompanyProducts table (DalleDex.ADO.FuelCompanyProducts).
    /// </summary>
    public class FuelCompanyProduct : IEntity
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
        /// A plain int with no navigation property, so nothing here checks that the company exists.
        /// An unset value reads 0.
        /// </summary>
        public int FuelCompanyId { get; set; }
        public string FuelTypeName { get; set; }
    }
}
