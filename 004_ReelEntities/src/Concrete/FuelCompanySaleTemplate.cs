/*
 * Holds one named sale template that ties a fuel company and one of its products to a city and
 * county pair by integer ids.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the FuelCompanySaleTemplates table (DalleDex.ADO.FuelCompanySaleTemplates).
    /// </summary>
    public class FuelCompanySaleTemplate : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int FuelCompanyId { get; set; }
        /// <summary>
        /// CityId and CountyId are non-nullable ints, so an unset value reads 0 rather than null.
        /// </summary>
        public int CityId { get; set; }
        public int CountyId { get; set; }
        public string TemplateName { get; set; }
        /// <summary>
        /// A bare int id. Nothing in this class relates it to FuelCompanyId.
        /// </summary>
        public int FuelCompanyProductId { get; set; }
    }
}
