/*
 * Flat read model of one contract price line: the contract, delivery and destination city and
 * county ids, a vehicle type, a decimal price and a calculation type.
 */
using System;
using Reel.Core.Entities;

namespace Reel.Entities.ViewModels.TMSContractDetailViewModels
{
    public class TMSContractDetailViewModel : IViewModel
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
        public int DeliveryAddressCityId { get; set; }
        public int DeliveryAddressCountyId { get; set; }
        public int DestinationAddressCityId { get; set; }
        public int DestinationAddressCountyId { get; set; }
        public int VehicleTypeId { get; set; }
        /// <summary>
        /// Price is decimal, keeping currency amounts exact rather than binary floating point.
        /// </summary>
        public decimal Price { get; set; }
        public int CalculationType { get; set; }
    }
}
