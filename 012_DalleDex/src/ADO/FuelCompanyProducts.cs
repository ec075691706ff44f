/*
 * Describes one fuel company product row as a GenerateTables subclass and maps it to a
 * FuelCompanyProduct. Each property's Description string gives its SQL column type. ToEntityModel
 * copies all ten properties from the argument it receives. The constructor only forwards its
 * arguments to the base.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class FuelCompanyProducts : GenerateTables
    {
        /// <summary>
        /// Returns null on null input. Otherwise it builds a new entity, so assigning new values to
        /// the source's properties afterwards does not change the result.
        /// </summary>
        public FuelCompanyProduct ToEntityModel(FuelCompanyProducts entity)
        {
            if (entity == null) return null;
            return new FuelCompanyProduct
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
                FuelTypeName = entity.FuelTypeName
            };
        }

        /// <summary>
        /// create defaults to false, so new FuelCompanyProducts(cmd) makes the same base call as
        /// passing false.
        /// </summary>
        public FuelCompanyProducts(SqlCommand km, bool create = false) : base(km, create)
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
        /// FuelCompanyId is a non-nullable int, so a product always has some company id, 0 if it
        /// was never set.
        /// </summary>
        [System.ComponentModel.Description("int")]
        public int FuelCompanyId { get; set; }

        [System.ComponentModel.Description("nvarchar-100")]
        public string FuelTypeName { get; set; }
    }
}
