/*
 * Link record attaching a vehicle to a TMSBlackList entry through TMSBlackListId and VehicleId,
 * with the shared audit columns and no behaviour.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TMSBlackListVehicles table (DalleDex.ADO.TMSBlackListVehicles).
    /// </summary>
    public class TMSBlackListVehicle : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Both keys are required ints and are 0 when unset.
        /// </summary>
        public int TMSBlackListId { get; set; }
        public int VehicleId { get; set; }
    }
}
