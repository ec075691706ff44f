/*
 * Holds one fuel sale template row as a GenerateTables subclass whose properties carry their SQL
 * column type in a Description attribute. ToEntityModel copies an instance field for field into a
 * FuelCompanySaleTemplate. The constructor only forwards its arguments to the base. A template
 * links a company, a city and county, and a product id under a name of up to 100 characters.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class FuelCompanySaleTemplates : GenerateTables
    {
        /// <summary>
        /// Reads its argument only: null in gives null out. Otherwise 13 properties are copied one
        /// to one.
        /// </summary>
        public FuelCompanySaleTemplate ToEntityModel(FuelCompanySaleTemplates entity)
        {
            if (entity == null) return null;
            return new FuelCompanySaleTemplate
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                FuelCompanyId = entity.FuelCompanyId,
                CityId = entity.CityId,
                CountyId = entity.CountyId,
                TemplateName = entity.TemplateName,
                FuelCompanyProductId = entity.FuelCompanyProductId
            };
        }

        /// <summary>
        /// With create defaulting to false, callers that omit it get the same base call as passing
        /// false.
        /// </summary>
        public FuelCompanySaleTemplates(SqlCommand km, bool create = false) : base(km, create)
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
        /// The four id columns are non-nullable ints, so an unset one reads 0 rather than null. No
        /// check ties the product id to the company id.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int FuelCompanyId { get; set; }

        [System.ComponentModel.Description("int")]
        public int CityId { get; set; }

        [System.ComponentModel.Description("int")]
        public int CountyId { get; set; }

        [System.ComponentModel.Description("nvarchar-100")]
        public string TemplateName { get; set; }

        [System.ComponentModel.Description("int")]
        public int FuelCompanyProductId { get; set; }
    }
}
