/*
 * Carries one fuel company row for a GenerateTables subclass, with each column's SQL type named in
 * a Description attribute. The constructor passes its SqlCommand and create flag to the base.
 * ToEntityModel turns a filled instance into a FuelCompany by copying its 11 properties.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class FuelCompanies : GenerateTables
    {
        /// <summary>
        /// A null argument gives null. The instance the method is called on is never read, only the
        /// argument.
        /// </summary>
        public FuelCompany ToEntityModel(FuelCompanies entity)
        {
            if (entity == null) return null;
            return new FuelCompany
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                Code = entity.Code,
                Name = entity.Name,
                TaxNumber = entity.TaxNumber
            };
        }

        public FuelCompanies(SqlCommand km, bool create) : base(km, create)
        {
        }

        [System.ComponentModel.Description("int*")]
        public int Id { get; set; }

        [System.ComponentModel.Description("int")]
        public int CreatedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        [System.ComponentModel.Description("int")]
        public int? LastModifiedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }

        [System.ComponentModel.Description("int")]
        public int? DeletedBy { get; set; }

        [System.ComponentModel.Description("datetime2")]
        public DateTime? DeletedDate { get; set; }

        [System.ComponentModel.Description("bit")]
        public bool IsActive { get; set; }

        /// <summary>
        /// Code and Name share a 150-character nvarchar size, and TaxNumber below allows 11.
        /// Nothing here trims or checks lengths, so strings are copied exactly as set.
        /// </summary>
        [System.ComponentModel.Description("nvarchar-150")]
        public string Code { get; set; }

        [System.ComponentModel.Description("nvarchar-150")]
        public string Name { get; set; }

        [System.ComponentModel.Description("nvarchar-11")]
        public string TaxNumber { get; set; }
    }
}
