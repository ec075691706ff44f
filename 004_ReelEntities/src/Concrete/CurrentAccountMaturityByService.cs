/*
 * Holds a maturity number for one pair of current account and service, as plain properties over
 * the audit block.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the CurrentAccountMaturityByServices table (DalleDex.ADO.CurrentAccountMaturityByServices).
    /// </summary>
    public class CurrentAccountMaturityByService : IEntity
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
        public int ServiceId { get; set; }
        /// <summary>
        /// Maturity is a plain int with no unit given in this class, and it reads 0 when unset.
        /// </summary>
        public int Maturity { get; set; }
    }
}
