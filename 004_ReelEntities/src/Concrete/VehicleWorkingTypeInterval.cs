/*
 * Data holder recording that a vehicle had a given working type over a period. It links the two by
 * id, and StartDate is required while EndDate is nullable, so a row can be stored without an end
 * date.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the VehicleWorkingTypeIntervals table (DalleDex.ADO.VehicleWorkingTypeIntervals).
    /// </summary>
    public class VehicleWorkingTypeInterval : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int VehicleId { get; set; }
        public int VehicleWorkingTypeId { get; set; }
        public DateTime StartDate { get; set; }
        /// <summary>
        /// The nullable type keeps "no end date" distinct from DateTime.MinValue, which a plain
        /// DateTime would default to.
        /// </summary>
        public DateTime? EndDate { get; set; }
    }
}
