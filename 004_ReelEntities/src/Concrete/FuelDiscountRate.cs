/*
 * Holds a discount rate for one current account over a period bounded by StartDate and EndDate.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the FuelDiscountRates table (DalleDex.ADO.FuelDiscountRates).
    /// </summary>
    public class FuelDiscountRate : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int CurrentAccountId { get; set; }
        /// <summary>
        /// Both bounds are non-nullable. Nothing in the class requires StartDate to fall on or
        /// before EndDate.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Stored exactly as set. The class fixes no scale, so it does not say whether 5 or 0.05 is
        /// meant.
        /// </summary>
        public decimal DiscountRate { get; set; }
    }
}
