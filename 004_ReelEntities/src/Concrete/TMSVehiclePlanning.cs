/*
 * A planning entry for a vehicle type, with an int priority and an int status.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TMSVehiclePlannings table (DalleDex.ADO.TMSVehiclePlannings).
    /// </summary>
    public class TMSVehiclePlanning : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int VehicleTypeId { get; set; }
        public int Priority { get; set; }
        /// <summary>
        /// Statu is an int here, while the despatch and document status fields are bytes, so a
        /// value above 255 would not fit those fields.
        /// </summary>
        public int Statu { get; set; }
    }
}
