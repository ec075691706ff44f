/*
 * Record of a company behind stock brands, holding a tax number, a full company name and a display
 * name; StockBrand.StockBrandCompanyId refers to it.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the StockBrandCompanies table (DalleDex.ADO.StockBrandCompanies).
    /// </summary>
    public class StockBrandCompany : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public string TaxNumber { get; set; }
        public string CompanyFullName { get; set; }
        /// <summary>
        /// The two name fields have no rule linking them, so each must be set on its own.
        /// </summary>
        public string DisplayName { get; set; }
    }
}
