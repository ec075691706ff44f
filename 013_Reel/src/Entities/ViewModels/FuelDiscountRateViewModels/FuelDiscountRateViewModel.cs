/*
 * Holds one FuelDiscountRate record as IViewModel properties with no checks: a CurrentAccountId, a
 * StartDate–EndDate pair and a DiscountRate.
 */
using System;
using System.Collections.Generic;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.FuelDiscountRateViewModels
{
    /// <summary>
    /// Row of FuelDiscountRate as the data layer lists it (the table's columns).
    /// </summary>
    public class FuelDiscountRateViewModel : IViewModel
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
        public DateTime StartDate { get; set; }
        /// <summary>
        /// Nothing here requires EndDate to be on or after StartDate. Both are non-nullable and
        /// default to DateTime.MinValue.
        /// </summary>
        public DateTime EndDate { get; set; }
        public decimal DiscountRate { get; set; }
    }
}
