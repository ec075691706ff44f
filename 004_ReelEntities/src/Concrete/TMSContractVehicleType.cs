/*
 * Links a vehicle type to a TMS contract line and stores two decimal prices for it, alongside the
 * shared audit, soft-delete and IsActive columns.
 */
using Reel.Core.Entities;
using System;

namespace Reel.Entities.Concrete
{
    /// <summary>
    /// Row of the TMSContractVehicleTypes table (DalleDex.ADO.TMSContractVehicleTypes).
    /// </summary>
    public class TMSContractVehicleType : IEntity
    {
        public int Id { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public int? LastModifiedBy { get; set; }
        public DateTime? LastModifiedDate { get; set; }
        public int? DeletedBy { get; set; }
        public DateTime? DeletedDate { get; set; }
        public bool IsActive { get; set; }
        public int TMSContractId { get; set; }
        public int VehicleTypeId { get; set; }
        public int LineNumber { get; set; }
        /// <summary>
        /// Both prices are plain decimals: a new instance holds 0 for each, and nothing in this
        /// class rejects negative values.
        /// </summary>
        public decimal StopByPrice { get; set; }
        public decimal WaitingPrice { get; set; }
    }
}
