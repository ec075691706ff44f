using Reel.Entities.Concrete;
using DalleDex.Structure;
using System;
using System.ComponentModel;
using System.Data.SqlClient;

namespace DalleDex.ADO
{
    /// <summary>
    /// Table definition for the companies that own stock brands, with full audit columns.
    /// </summary>
    public class StockBrandCompanies : GenerateTables
    {
        /// <summary>
        /// Copies a company row into a StockBrandCompany, including the nullable modified and
        /// deleted audit values as they stand.
        /// </summary>
        public StockBrandCompany ToEntityModel(StockBrandCompanies entity)
        {
            // A null row gives a null entity rather than an exception.
            if (entity == null)
                return null;

            // A new column on this class must also be copied here, or it never reaches the entity.
            return new StockBrandCompany
            {
                Id = entity.Id,
                CreatedBy = entity.CreatedBy,
                CreatedDate = entity.CreatedDate,
                LastModifiedBy = entity.LastModifiedBy,
                LastModifiedDate = entity.LastModifiedDate,
                DeletedBy = entity.DeletedBy,
                DeletedDate = entity.DeletedDate,
                IsActive = entity.IsActive,
                TaxNumber = entity.TaxNumber,
                CompanyFullName = entity.CompanyFullName,
                DisplayName = entity.DisplayName,
            };
        }

        /// <summary>
        /// km and create are passed to the base class unchanged. RelSum is the flag the brand owner
        /// lookup passes; that lookup reads with its own query, so nothing here depends on it.
        /// </summary>
        public StockBrandCompanies(SqlCommand km, bool create = false, bool RelSum = false) : base(km, create)
        {
        }
        /// <summary>
        /// Int*
        ///</summary>
        [Description("int*")]
        public int Id { get; set; }

        /// <summary>
        /// nvarchar-15
        ///</summary>
        [Description("nvarchar-15")]
        public string TaxNumber { get; set; }

        /// <summary>
        /// nvarchar-250
        ///</summary>
        [Description("nvarchar-250")]
        public string CompanyFullName { get; set; }

        /// <summary>
        /// nvarchar-50
        ///</summary>
        [Description("nvarchar-50")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Int
        ///</summary>
        [Description("int")]
        public int CreatedBy { get; set; }

        /// <summary>
        /// Datetime2
        ///</summary>
        [Description("datetime2")]
        public DateTime CreatedDate { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? LastModifiedBy { get; set; }

        /// <summary>
        /// Datetime2 Nullable
        ///</summary>
        [Description("datetime2")]
        public DateTime? LastModifiedDate { get; set; }

        /// <summary>
        /// Int Nullable
        ///</summary>
        [Description("int")]
        public int? DeletedBy { get; set; }

        /// <summary>
        /// Datetime2 Nullable
        ///</summary>
        [Description("datetime2")]
        public DateTime? DeletedDate { get; set; }

        /// <summary>
        /// Bit
        ///</summary>
        [Description("bit")]
        public bool IsActive { get; set; }

    }

}
