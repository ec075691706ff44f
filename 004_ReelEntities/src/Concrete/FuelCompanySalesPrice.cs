/*
 * Records one price for a fuel company product in a city and county on a given sales date, all
 * keyed by integer ids.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the FuelCompanySalesPrices table (DalleDex.ADO.FuelCompanySalesPrices).
    /// </summary>
    public class FuelCompanySalesPrice : IEntity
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
        public int CityId { get; set; }
        public int CountyId { get; set; }
        public int FuelCompanyProductId { get; set; }
        /// <summary>
        /// A full DateTime, so any time part is stored as set. Matching a calendar day means
        /// comparing only the date part.
        /// </summary>
        public DateTime SalesDate { get; set; }
        /// <summary>
        /// Decimal keeps base-10 digits exactly, so 42.37 stays 42.37 rather than becoming a binary
        /// approximation.
        /// </summary>
        public decimal Price { get; set; }
    }
}
