/*
 * Flat read model of one vehicle type on a contract, numbered by LineNumber, with decimal stop-by
 * and waiting prices alongside the standard audit fields.
 */
using System;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSContractVehicleTypeViewModels
{
    public class TMSContractVehicleTypeViewModel : IViewModel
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
        /// Both prices are decimal, so monetary values keep exact base-ten digits.
        /// </summary>
        public decimal StopByPrice { get; set; }
        public decimal WaitingPrice { get; set; }
    }
}
