/*
 * Holds one branch of a company as plain properties: the shared audit block, a CompanyId link, a
 * code and name, country, city and county ids, address and phone text, a default flag and a pair
 * of credential strings.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the Branches table (DalleDex.ADO.Branches).
    /// </summary>
    public class Branch : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int CompanyId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string MersisNumber { get; set; }
        public int CountryId { get; set; }
        public int CityId { get; set; }
        public int CountyId { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string Telephone { get; set; }
        /// <summary>
        /// IsDefault is a per-row flag, and nothing in this class limits it to one branch per
        /// company.
        /// </summary>
        public bool IsDefault { get; set; }
        public string GIBUserName { get; set; }
        public string GIBPassword { get; set; }
    }
}
