/*
 * Marks, for one expense account, which of three vehicle working types it applies to, as three
 * bool flags over the audit block.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the ExpenseAccountVehicleWorkingTypes table (DalleDex.ADO.ExpenseAccountVehicleWorkingTypes).
    /// </summary>
    public class ExpenseAccountVehicleWorkingType : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int ExpenseAccountId { get; set; }
        /// <summary>
        /// The three flags are independent bools, so any mix can be stored, including none of them
        /// or all of them.
        /// </summary>
        public bool IsSelfOwned { get; set; }
        public bool IsFleet { get; set; }
        public bool IsMarket { get; set; }
    }
}
