/*
 * Represents one dated fuel sales price row as a GenerateTables subclass, with each property
 * tagged with its SQL column type in a Description attribute. ToEntityModel copies an instance
 * into a FuelCompanySalesPrice. The constructor only passes its SqlCommand and create flag to the
 * base. Beyond the audit columns, a row holds company, city, county and product ids, a sales date
 * and a price.
 */
using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    public class FuelCompanySalesPrices : GenerateTables
    {
        /// <summary>
        /// A null argument returns null. Otherwise all 14 properties are copied without rounding or
        /// conversion, so Price keeps its full decimal value.
        /// </summary>
        public FuelCompanySalesPrice ToEntityModel(FuelCompanySalesPrices entity)
        {
            if (entity == null) return null;
            return new FuelCompanySalesPrice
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
                FuelCompanyProductId = entity.FuelCompanyProductId,
                SalesDate = entity.SalesDate,
                Price = entity.Price
            };
        }

        /// <summary>
        /// create is optional and defaults to false.
        /// </summary>
        public FuelCompanySalesPrices(SqlCommand km, bool create = false) : base(km, create)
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

        [System.ComponentModel.Description("int")]
        public int FuelCompanyId { get; set; }

        [System.ComponentModel.Description("int")]
        public int CityId { get; set; }

        [System.ComponentModel.Description("int")]
        public int CountyId { get; set; }

        [System.ComponentModel.Description("int")]
        public int FuelCompanyProductId { get; set; }

        /// <summary>
        /// Typed as SQL date, which holds no time of day, so only the calendar day of SalesDate has
        /// a column to match.
        /// </summary>
        [System.ComponentModel.Description("date")]
        public DateTime SalesDate { get; set; }

        /// <summary>
        /// A C# decimal, so a value such as 42.15 is kept exactly rather than rounded to a nearby
        /// binary fraction.
        /// </summary>
        [System.ComponentModel.Description("decimal")]
        public decimal Price { get; set; }
    }
}
